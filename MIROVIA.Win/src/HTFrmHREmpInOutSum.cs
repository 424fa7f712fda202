/*
 * Shows a member income and expense summary for a chosen date range. The rows can be narrowed to a
 * single member, found by member details, link details or card details, or to a member type. The
 * constructor builds the controls, hooks up both button handlers, sets the date range to today and
 * calls OpenWin. OpenWin logs entry, disables buttons the operator may not use and fills the type
 * combo box. QueryData resolves the filters and stores the result in _listModel, and FillData
 * binds that list to the grid with fixed headers, formats and column order. RefreshWin queries
 * again and tries to reselect the row that was current, matching on AppName.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Controls;
using MIROVIA.Fun;
using System.Data.SqlClient;

namespace MIROVIA.Win
{
    /// <summary>
    /// HTFrmHREmpInOutSum
    /// 会员收支统计，界面类
    /// </summary>
    public partial class HTFrmHREmpInOutSum : HTBaseWin03
    {    
        #region 1）基本（菜单）信息

        //BLL主体
        BLLHREmpInOutSum _bllMain = BLLHREmpInOutSum.GetInstance();
        /// <summary>
        /// Log service; OpenWin uses it to record that the window was opened.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Operator service; OpenWin asks it whether the current operator may use the query and
        /// export functions.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Holds the last successful query result. It changes only when a query succeeds, so a
        /// failed or rejected query leaves the previous rows in the grid.
        /// </summary>
        private List<HREmpInOutSumInfo> _listModel;
        /// <summary>
        /// Member type lookup; OpenWin uses it to fill the type combo box.
        /// </summary>
        BLLHREmpType _BLLHREmpType = BLLHREmpType.GetInstance();
        /// <summary>
        /// Member lookup; QueryData uses it to turn the text filters into a member SysID.
        /// </summary>
        BLLHREmp _BLLHREmp = BLLHREmp.GetInstance();

        /// <summary>
        /// Member types loaded once in OpenWin; only the combo box entries built from them are used
        /// later.
        /// </summary>
        private List<HREmpTypeInfo> _listEmpTypeInfo;
        #endregion        

        #region 2）基本方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmHREmpInOutSum()
        {
            // Must run first, because the click handlers and InitWin both touch controls that are
            // created here.
            InitializeComponent();

            this.htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            this.htButtonNormalExport.Click += htButtonNormalExport_Click;
            
            // No query runs during construction, so the grid stays empty until Query is clicked or
            // RefreshWin is called.
            InitWin();

            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin() { 
            // Both dates are based on the current local day, so the default range covers exactly
            // today.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end is one second before the next midnight. For a day D, the start is D 00:00:00
            // and the end is D 23:59:59, so records from any time of day D fall in range.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {                   
            #region 显示日志 session相关等
            
            string strMsg = "";
            strMsg = "进入窗口 ★收支统计";
            _BLLLog.Add(strMsg, HTLogType.浏览, "");
            #endregion

            #region 确定权限

            // Each button is checked separately against the current operator. A missing right
            // disables only that button, and the window still opens.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpInOutSum_Query"))
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpInOutSum_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }

            #endregion

            #region 类型下拉框

            this._listEmpTypeInfo = this._BLLHREmpType.GetModelAll();

            List<DictionaryEntry> list = new List<DictionaryEntry>();

            // A blank first entry lets the user choose no type. Its empty text makes QueryData
            // skip the type filter.
            list.Add(new DictionaryEntry("",""));
            foreach (HREmpTypeInfo info in this._listEmpTypeInfo)
            {
                // Key is the displayed name and Value is the type SysID, which match DisplayMember
                // and ValueMember below.
                list.Add(new DictionaryEntry(info.EmpTypeName, info.SysID));
            }

            this.htComboBoxEmpType.DisplayMember = "Key";
            this.htComboBoxEmpType.ValueMember = "Value";
            this.htComboBoxEmpType.DataSource = list;
            // DropDownList stops free typing, so Text is always a listed type name or the blank
            // entry.
            this.htComboBoxEmpType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (list.Count > 0)
            {
                // Starts on the blank entry, so by default no type filter is applied.
                this.htComboBoxEmpType.SelectedIndex = 0;
            }

            #endregion
        }

        #endregion       

        #region 3)基本事件

        /// <summary>
        /// 查询
        /// </summary>
        private void QueryData()
        {

            #region a. 变量

            // Clears any message left by an earlier query before the new one starts.
            WriteMsg("", false);

            string strMsg = "";
            #endregion

            #region b. 控制输入
            //使日期失去焦点

            this.htDateTimePickerEndDay.Focus();
            this.htDateTimePickerStartDay.Focus();
            //时间
            DateTime dtStart;
            DateTime dtEnd;

            // The times are passed to the query unchanged, including the time of day set by
            // InitWin or by the user.
            dtStart = this.htDateTimePickerStartDay.Value;
            dtEnd = this.htDateTimePickerEndDay.Value;

            #endregion

            #region d. 查询数据


            // Both values stay null when no filter is given, and at most one of them is set below.
            Guid? sysID = null;
            Guid? empTypeSysID = null;

            // Only the first non-empty filter is used, in this order: member details, link
            // details, card details, then type. For example, if both the member box and the card
            // box are filled, the card text is ignored.
            if (this.htTextBoxEmpInfo.Text != "")
            {
                HREmpInfo _empInfo = _BLLHREmp.GetModelByEmpInfo(this.htTextBoxEmpInfo.Text.Trim());
                // An unknown member stops the query with a message, before any summary is fetched.
                if (_empInfo == null)
                {
                    strMsg = "会员不存在！";

                    WriteMsg(strMsg, true);

                    return;
                }
                sysID = _empInfo.SysID;
            }
            else if (this.htTextBoxLinkInfo.Text.Trim() != "")
            {
                HREmpInfo _empInfo = _BLLHREmp.GetModelByEmpLinkInfo(this.htTextBoxLinkInfo.Text.Trim());
                if (_empInfo == null)
                {
                    strMsg = "会员不存在！";

                    WriteMsg(strMsg, true);

                    return;
                }
                sysID = _empInfo.SysID;
            }
            else if (this.htTextBoxCardInfo.Text.Trim() != "")
            {
                HREmpInfo _empInfo = _BLLHREmp.GetModelByCardInfo(this.htTextBoxCardInfo.Text.Trim());
                if (_empInfo == null)
                {
                    strMsg = "会员不存在！";

                    WriteMsg(strMsg, true);

                    return;
                }
                sysID = _empInfo.SysID;
            }
            else if (this.htComboBoxEmpType.Text != "")
            {
                // SelectedValue is the type SysID stored as Value in OpenWin. It is reached only
                // when no member filter is given.
                empTypeSysID = Guid.Parse(this.htComboBoxEmpType.SelectedValue.ToString());
            }


            List<HREmpInOutSumInfo> list = new List<HREmpInOutSumInfo>();
            //写入数据到变量
            try
            {
                // Any exception from the query is shown as the message and ends QueryData;
                // _listModel and the grid are not changed.
                list = _bllMain.GetModelList(dtStart, dtEnd,sysID, empTypeSysID);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;

                WriteMsg(strMsg, true);

                return;
            }

            // Stored here so that FillData, which takes no arguments, can bind it.
            this._listModel = list;
            #endregion


            #region e. 数据绑定

            FillData();

            #endregion
        }

        

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void FillData()
        {

            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();

            List<HREmpInOutSumInfo> list = new List<HREmpInOutSumInfo>();
            // The grid is bound to an empty collection first and only then to the result list, so
            // it leaves the old source before the new one is attached.
            this.htDataGridView1.DataSource = new BindingCollection<HREmpInOutSumInfo>(list);
            //  填充
            this.htDataGridView1.DataSource = new BindingCollection<HREmpInOutSumInfo>(this._listModel);

            // Set after binding, so the columns already generated from the HREmpInOutSumInfo
            // properties stay. The name lookups below rely on those property names; a missing
            // column gives null, and setting HeaderText then throws.
            this.htDataGridView1.AutoGenerateColumns = false;

            // 设置表格控件 //
            // 只读控件
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            // 顺序调整方式 AllowUserToOrderColumns
            this.htDataGridView1.AllowUserToOrderColumns = true;
            // 大小调整方式 AllowUserToResizeColumns AllowUserToResizeRows
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            // Padding Wrap
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Autosize
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            DataGridViewColumn v_Col;

                   
            // Each column is read-only, 100 pixels wide and left-aligned. AppName keeps the grid's
            // default wrap mode and has no number format.
            v_Col = this.htDataGridView1.Columns["AppName"];
            v_Col.HeaderText = "系统应用";
            v_Col.Width = 100;
            v_Col.ReadOnly = true;
            v_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            v_Col = this.htDataGridView1.Columns["ValueStart"];
            v_Col.HeaderText = "期初值";
            v_Col.Width = 100;
            v_Col.ReadOnly = true;
            // "c" shows the value as currency in the current culture; the count columns below get
            // no format.
            v_Col.DefaultCellStyle.Format = "c";
            v_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            // Count columns show the raw value, without currency formatting.
            v_Col = this.htDataGridView1.Columns["NumStart"];
            v_Col.HeaderText = "期初次";
            v_Col.Width = 100;
            v_Col.ReadOnly = true;
            v_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            v_Col = this.htDataGridView1.Columns["ValueIn"];
            v_Col.HeaderText = "收入值";
            v_Col.Width = 100;
            v_Col.ReadOnly = true;
            v_Col.DefaultCellStyle.Format = "c";
            v_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            v_Col = this.htDataGridView1.Columns["NumIn"];
            v_Col.HeaderText = "收入次";
            v_Col.Width = 100;
            v_Col.ReadOnly = true;
            v_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            v_Col = this.htDataGridView1.Columns["ValueOut"];
            v_Col.HeaderText = "支出值";
            v_Col.Width = 100;
            v_Col.ReadOnly = true;
            v_Col.DefaultCellStyle.Format = "c";
            v_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            v_Col = this.htDataGridView1.Columns["NumOut"];
            v_Col.HeaderText = "支出次";
            v_Col.Width = 100;
            v_Col.ReadOnly = true;
            v_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            v_Col = this.htDataGridView1.Columns["NumEnd"];
            v_Col.HeaderText = "期末次";
            v_Col.Width = 100;
            v_Col.ReadOnly = true;
            v_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;



            v_Col = this.htDataGridView1.Columns["ValueEnd"];
            v_Col.HeaderText = "期末值";
            v_Col.Width = 100;
            v_Col.ReadOnly = true;
            v_Col.DefaultCellStyle.Format = "c";
            v_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            
            
            
            v_Col = this.htDataGridView1.Columns["ValueCurr"];
            v_Col.HeaderText = "当前值";
            v_Col.Width = 100;
            v_Col.ReadOnly = true;
            v_Col.DefaultCellStyle.Format = "c";
            v_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                         

            v_Col = this.htDataGridView1.Columns["NumCurr"];
            v_Col.HeaderText = "当前次";
            v_Col.Width = 100;
            v_Col.ReadOnly = true;
            v_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            v_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //列顺序
            List<string> listColName = new List<string>();

            // The display order puts each count column before its value column, even though they
            // are configured above in a different order.
            listColName.Add("AppName");
            listColName.Add("NumStart");
            listColName.Add("ValueStart");
            listColName.Add("NumIn");
            listColName.Add("ValueIn");
            listColName.Add("NumOut");
            listColName.Add("ValueOut");
            listColName.Add("NumEnd");
            listColName.Add("ValueEnd");
            listColName.Add("NumCurr");
            listColName.Add("ValueCurr");

            int x = 0;
            foreach (string colName in listColName)
            {
                // x++ passes 0 for AppName, 1 for NumStart, and so on up to 10 for ValueCurr.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, colName, x++);
            }

            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void ExportData()
        {
            // Exports whatever the grid is currently showing, so Query must have run for anything
            // but an empty grid to be exported.
            this.htDataGridView1.Export();
        }


        #endregion


        #region 刷新数据

        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the data is queried again with no preselected key.
            base.RefreshWin();

            this.RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="strDataGridValue">当前行主键</param>
        private void RefreshData(string strDataGridValue = "")
        {
            // The key is taken before QueryData rebinds the grid; after rebinding, the old current
            // row is gone.
            string strValue = "";
            if (strDataGridValue != "")
            {
                strValue = strDataGridValue;
            }
           
            else if (this.htDataGridView1.CurrentRow != null)
            {
                // CurrentRow is null when the grid has no rows, and then strValue stays empty.
                strValue = this.htDataGridView1.CurrentRow.Cells["AppName"].Value.ToString();
            }

            // If QueryData returns early, the grid keeps its old rows and PointToDataGrid still
            // searches them.
            QueryData();

            PointToDataGrid(strValue);
        }

        #endregion

        #region 定位行列

        /// <summary>
        /// 定位树型控件
        /// </summary>
        /// <param name="tv">树型控件</param>
        /// <param name="strTreeTag">节点标记</param>
        private void PointToTree(TreeView tv, string strTreeTag)
        {
            // An empty tag or an empty tree ends the search at once. Otherwise each top-level node
            // is searched in order until one succeeds.
            if (strTreeTag == "")
                return;
            if (tv.Nodes.Count == 0)
                return;

            foreach (TreeNode item in tv.Nodes)
            {
                if (PointToTree(tv, item, strTreeTag))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 定位树型控件
        /// </summary>
        /// <param name="tv">树型控件</param>
        /// <param name="nodeRoot">树型最顶节点</param>
        /// <param name="strTreeTag">节点标记</param>
        /// <returns>True 树型指向成功 false 树型没有找到节点</returns>
        private bool PointToTree(TreeView tv, TreeNode nodeRoot, string strTreeTag)
        {
            // The node's own tag is checked before its children, so the search is depth-first in
            // pre-order and selects the first match from top to bottom.
            if (nodeRoot.Tag.ToString() == strTreeTag)
            {
                tv.SelectedNode = nodeRoot;
                return true;
            }
            // A match found in any child stops the search and returns true straight up through
            // every level of recursion.
            foreach (TreeNode item in nodeRoot.Nodes)
            {
                if (PointToTree(tv, item, strTreeTag))
                {
                    return true;
                }
            }
            return false;
            
        }

        /// <summary>
        /// 定位数据表格
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            

                // Scans the rows in order and stops at the first AppName that matches.
                // Convert.ToString turns a null cell into an empty string, so an empty key can
                // match such a row.
                for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
                {
                    if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["AppName"].Value) == strSysID)
                    {
                        // Moving the currency manager's Position for the bound source makes that
                        // row the current row. If no row matches, the default current row stays.
                        this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                        return;
                    }
                }
           
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// Wired in the constructor; OpenWin disables the button when the operator lacks the query
        /// right.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }
        /// <summary>
        /// Wired in the constructor; OpenWin disables the button when the operator lacks the export
        /// right.
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        #endregion

    }
}
