/*
 * Shows, for each device, how many transaction records with normal status it has in a chosen time
 * span and the sum of their InOutMoney, in a grid. The constructor sets the span to the current
 * day, then logs entry, disables the query button if the user lacks the query right, and runs a
 * first query. QueryData sends one grouped SQL statement. If it gets a table back, it stores it in
 * m_dtData, and FillData rebinds the grid and styles its columns by name. RefreshWin and the query
 * button both run the same query again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.ComDev
{
    /// <summary>
    /// 类名：HTFrmComDevData02
    /// 描述：设备数据-金额统计窗口类
    /// </summary>
    public partial class HTFrmComDevData02 : MIROVIA.Controls.HTBaseWin03
    {
        #region 成员变量定义
        /// <summary>
        /// Holds the table from the last query that returned rows. FillData reads it, and it is
        /// replaced only when GetDataBySQL returns a non-null table.
        /// </summary>
        private DataTable m_dtData;                                                                                          //数据表
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmComDevData02()
        {
            //初始化
            InitializeComponent();
            // InitWin must run before OpenWin, because OpenWin queries at once using the picker
            // values set here.
            InitWin();
            OpenWin();
        }
        #endregion

        #region 初始化控件
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitWin()
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end of the span is the last second of the day, so the default span runs from
            // 00:00:00 to 23:59:59 of the current date.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }
        #endregion

        #region 打开文件
        /// <summary>
        /// 打开文件
        /// </summary>
        private void OpenWin()
        {
            //写LOG
            PelraRiaData.WriteOprtLog("进入窗口 ★设备数据-■数据统计",(int)HTLogType.系统操作);

            // Only the button is disabled here; the first query below and later RefreshWin calls
            // still run without this right.
            if (!PelraRiaData.CheckOprtFun("HTFrmComDevData02_Query", false))
            {
                htButtonNormalQuery.Enabled = false;
            }

            //查询数据
            this.QueryData();
        }
        #endregion

        #region 查询数据
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears the message area so an error from an earlier query is not left on screen.
            WriteMsg("", false);
            //查询
            DateTime v_DateTime1 = htDateTimePickerStartDay.Value;
            DateTime v_DateTime2 = htDateTimePickerEndDay.Value;
            
            // Filled through ref by GetDataBySQL and shown as the error text when no table comes
            // back.
            string v_sRun = "";
            // Inner join on DevMacAddr, so only records whose MAC matches a device are counted,
            // and devices with no matching records get no row. CardTime is turned into a style 121
            // string cut to 19 characters, like 2000-01-31 08:05:00. That has the same fixed-width
            // layout as the picker text, so the string comparison follows time order. Both bounds
            // are inclusive.
            DataTable dt1 = HTDataInfo.GetDataBySQL("Select Com_Dev.DevID"
                                                            + " ,Com_Dev.DevName"
                                                            + " ,Com_Dev.ShowIndex"
                                                            + "  ,Count(*) As DevDataNum "
                                                            + "  ,Sum(InOutMoney) As DevDataMoney "
                                                            + "  From Com_DevData ,Com_Dev"
                                                            + " Where Com_DevData.DevMacAddr = Com_Dev.DevMacAddr "
                                                            + " And Com_DevData.RowStatus = " + Convert.ToInt32(HTRowStatus.正常).ToString()
                                                            + " And Com_DevData.AnalyseResult = " + Convert.ToInt32(HTAnalyseResult.交易).ToString()
                                                            + " And Convert(varchar(19) ,Com_DevData.CardTime ,121) >= '" + v_DateTime1.ToString("yyyy-MM-dd HH:mm:ss") + "' "
                                                            + " And Convert(varchar(19) ,Com_DevData.CardTime ,121) <= '" + v_DateTime2.ToString("yyyy-MM-dd HH:mm:ss") + "' "
                                                            + " Group By Com_Dev.DevID"
                                                            + " ,Com_Dev.DevName"
                                                            + " ,Com_Dev.ShowIndex"
                                                            + " Order By Com_Dev.ShowIndex", ref v_sRun);
            if (dt1 == null)
            {
                // On failure the grid keeps the rows from the previous successful query.
                WriteMsg(v_sRun, true);
                return;
            }

            m_dtData = dt1;
            //处理查询数据集
            FillData();

            //写LOG
            PelraRiaData.WriteOprtLog("查询成功 ★设备数据-■数据统计",(int)HTLogType.系统操作);
        }
        #endregion

        #region 处理查询数据集方法
        /// <summary>
        /// 处理查询数据集方法
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();

            // Binding the DefaultView lets grid sorting act on the view without changing m_dtData.
            htDataGridView1.DataSource = m_dtData.DefaultView;

            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;

            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;

                    htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

                    // ShowIndex is only needed for the ORDER BY, so it is kept in the table but
                    // hidden.
                    htDataGridView1.Columns["ShowIndex"].Visible = false;

            //属性显示控制
                    DataGridViewColumn dgvCol1 = htDataGridView1.Columns["DevID"];
            dgvCol1.HeaderText = "设备号";
            dgvCol1.Width = 80;
            dgvCol1.ReadOnly = true;
            dgvCol1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;            DataGridViewColumn dgvCol2 = htDataGridView1.Columns["DevName"];
            dgvCol2.HeaderText = "设备名称";
            dgvCol2.Width = 80;
            dgvCol2.ReadOnly = true;
            dgvCol2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;            DataGridViewColumn dgvCol3 = htDataGridView1.Columns["DevDataNum"];
            dgvCol3.HeaderText = "使用次数";
            dgvCol3.Width = 120;
            dgvCol3.ReadOnly = true;
            dgvCol3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;            DataGridViewColumn dgvCol4 = htDataGridView1.Columns["DevDataMoney"];
            dgvCol4.HeaderText = "涉及金额";
            dgvCol4.Width = 150;
            dgvCol4.ReadOnly = true;
            // "c" formats the summed money as currency in the current culture.
            dgvCol4.DefaultCellStyle.Format = "c";
            dgvCol4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Closes the BeginInit above, so the grid applies the batched property changes
            // together.
            htDataGridView1.EndInit();
        }
        #endregion

        #region 按键和工具条事件
        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, and then the grid is filled again from a new query with
            // the current picker values.
            base.RefreshWin();
            this.QueryData();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Re-queries with whatever span the user has entered; the pickers do not check that
            // the start is before the end.
            this.QueryData();
        }
        #endregion
    }
}
