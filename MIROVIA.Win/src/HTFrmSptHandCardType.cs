/*
 * Shows hand card types in a grid and lets the operator query, add, modify, delete and sort them,
 * with each button disabled when the operator lacks its permission. QueryData loads the card types
 * and price plans from their business objects into two fields, and FillData rebinds the grid to
 * the card type list. The add, modify and sort dialogs are handed the same list objects held here.
 * After a dialog returns OK, the grid is rebuilt from that in-memory list rather than reloaded
 * from storage. The constructor wires the buttons and then calls OpenWin, which logs the opening,
 * applies permissions and runs the first query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// 手牌类型
    /// </summary>
    public partial class HTFrmSptHandCardType : HTBaseWin03
    {
        /// <summary>
        /// 手牌类型业务类
        /// </summary>
        BLLSptHandCardType _BLLModel = BLLSptHandCardType.GetInstance();
        /// <summary>
        /// 价格方案业务类
        /// </summary>
        BLLGLPricePlan _BLLPricePlan = BLLGLPricePlan.GetInstance();
        /// <summary>
        /// 操作日志业务类
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 功能服务类
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 手牌类型集合（全部，排序窗口排的是整个列表）
        /// </summary>
        private List<SptHandCardTypeInfo> _listModel = new List<SptHandCardTypeInfo>();
        /// <summary>
        /// 价格方案集合（编辑窗口选择租赁价格方案用）
        /// </summary>
        private List<GLPricePlanInfo> _listPricePlan = new List<GLPricePlanInfo>();

        /// <summary>
        /// 初始化
        /// </summary>
        public HTFrmSptHandCardType()
        {
            InitializeComponent();
            // Each button goes through a one-line handler at the end of the class to the matching
            // method.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);

            // Runs after InitializeComponent, because it touches the buttons and the grid, which
            // exist only once that call has created them.
            OpenWin();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string strLog = "进入窗口 ★手牌类型";
            // Logs the opening each time the form is constructed, before any permission check or
            // data load.
            _BLLLog.Add(strLog, HTLogType.OpenWin, "");

            //设置操作权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardType_Query"))
                htButtonNormalQuery.Enabled = false;
            // Each permission key is the form name plus an action suffix; a denied key only
            // disables its own button and changes nothing else.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardType_New"))
                htButtonNormalNew.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardType_Modify"))
                htButtonNormalModify.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardType_Delete"))
                htButtonNormalDelete.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardType_Sort"))
                htButtonNormalSort.Enabled = false;

            // Runs even if the Query button was just disabled, so the grid is filled on open for
            // every operator.
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message; on the error paths in this form the flag is true, and it
            // is false here and on success messages.
            WriteMsg("", false);
            try
            {
                _listModel = _BLLModel.GetModelAll();
                // If this load throws, _listModel has already been replaced, but FillData is
                // skipped, so the grid stays bound to the earlier list.
                _listPricePlan = _BLLPricePlan.GetModelAll();
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                // Returning here skips FillData; the grid keeps its previous contents.
                return;
            }
            FillData();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // BeginInit pairs with the EndInit at the end of the method, bracketing all the column
            // changes below.
            htDataGridView1.BeginInit();
            //绑定数据
            htDataGridView1.DataSource = new BindingCollection<SptHandCardTypeInfo>(new List<SptHandCardTypeInfo>());
            // Binding an empty collection first, then a new wrapper around _listModel, makes each
            // call show the list's current contents and order.
            htDataGridView1.DataSource = new BindingCollection<SptHandCardTypeInfo>(_listModel);
            //设置表格属性
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            // The header starts at 28 pixels but can still be dragged, because header height
            // resizing is enabled above.
            htDataGridView1.ColumnHeadersHeight = 28;

            //隐藏列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // Mono counts hidden columns' widths in the horizontal scroll range, so they are
                // narrowed too; a scrolled grid skips its first columns.
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    // This loop runs only while SysID is still visible; once it has been hidden,
                    // later fills skip it.
                    col.Visible = false;
                    col.Width = col.MinimumWidth;
                }
            }
            //设置列格式
            DataGridViewColumn col01 = htDataGridView1.Columns["CardTypeName"];
            col01.HeaderText = "手牌类型名称";
            col01.Width = 200;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col02 = htDataGridView1.Columns["LeaseDeposit"];
            col02.HeaderText = "租赁押金";
            col02.Width = 100;
            col02.ReadOnly = true;
            // Amounts show two decimals, so 50 displays as 50.00; the money columns are also
            // right-aligned.
            col02.DefaultCellStyle.Format = "0.00";
            col02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn col03 = htDataGridView1.Columns["MinDeposit"];
            col03.HeaderText = "最少押金";
            col03.Width = 100;
            col03.ReadOnly = true;
            col03.DefaultCellStyle.Format = "0.00";
            col03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn col04 = htDataGridView1.Columns["LeasePrice"];
            col04.HeaderText = "租赁单价";
            col04.Width = 100;
            col04.ReadOnly = true;
            col04.DefaultCellStyle.Format = "0.00";
            col04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn col05 = htDataGridView1.Columns["IsPricePlan"];
            col05.HeaderText = "采用价格方案";
            col05.Width = 100;
            col05.ReadOnly = true;
            col05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The yes/no column is centred, while the text columns are left-aligned.
            col05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col06 = htDataGridView1.Columns["PricePlanName"];
            col06.HeaderText = "租赁价格方案";
            col06.Width = 150;
            col06.ReadOnly = true;
            col06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col07 = htDataGridView1.Columns["Remark"];
            col07.HeaderText = "备注";
            col07.Width = 200;
            col07.ReadOnly = true;
            col07.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col07.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //显示列位置
            List<string> listIndex = new List<string>();
            listIndex.Add("CardTypeName");
            listIndex.Add("LeaseDeposit");
            listIndex.Add("MinDeposit");
            listIndex.Add("LeasePrice");
            listIndex.Add("IsPricePlan");
            listIndex.Add("PricePlanName");
            listIndex.Add("Remark");
            // Display indices are assigned in list order, so CardTypeName gets 0 and Remark gets
            // 6.
            int iDisplayIndex = 0;
            foreach (string str in listIndex)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, str, iDisplayIndex++);
            }

            // Ends the initialisation started at the top of the method.
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 当前选中的手牌类型，没有时为 null
        /// </summary>
        private SptHandCardTypeInfo GetCurrModel()
        {
            // DataSource is null only before the first FillData.
            if (htDataGridView1.DataSource == null)
                return null;
            // This is the same currency manager the grid uses, so Current follows the selected
            // row; Count is 0 when the list is empty.
            BindingManagerBase bmBase = this.BindingContext[htDataGridView1.DataSource];
            if (bmBase.Count == 0)
                return null;
            return (SptHandCardTypeInfo)bmBase.Current;
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void NewData()
        {
            WriteMsg("", false);
            HTFrmSptHandCardType01 frmWin = new HTFrmSptHandCardType01();
            frmWin._WinStatus = WinStatus.AddNew;
            // Only the add dialog receives the card type list; the modify dialog gets just the
            // chosen model.
            frmWin._listModel = _listModel;
            frmWin._listPricePlan = _listPricePlan;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            // The new model is appended here only after OK, then the grid is rebuilt and the new
            // row is selected by its SysID.
            _listModel.Add(frmWin._model);
            FillData();
            PointToDataGrid(frmWin._model.SysID.ToString());
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("", false);
            SptHandCardTypeInfo model = GetCurrModel();
            if (model == null)
                return;

            HTFrmSptHandCardType01 frmWin = new HTFrmSptHandCardType01();
            frmWin._WinStatus = WinStatus.Modify;
            frmWin._listPricePlan = _listPricePlan;
            // Passes the list's own object, so after OK the grid is refilled from the list without
            // a reload.
            frmWin._model = model;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            FillData();
            // The selection is restored by SysID because FillData rebinds the grid.
            PointToDataGrid(model.SysID.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            SptHandCardTypeInfo model = GetCurrModel();
            if (model == null)
                return;

            string strMsg = "将要删除手牌类型" + "  " + model.CardTypeName + " ，请确认！";
            // Only Cancel aborts; pressing OK goes on to the delete.
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            try
            {
                // A false result and an exception both end the method before the list is touched.
                if (_BLLModel.Delete(model) == false)
                {
                    WriteMsg("删除失败！", true);
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                return;
            }

            // The same object taken from the binding is removed, so memory matches storage only
            // after a successful delete.
            _listModel.Remove(model);
            FillData();
            WriteMsg("删除成功！", false);
        }

        /// <summary>
        /// 排序
        /// </summary>
        private void SortData()
        {
            WriteMsg("", false);
            HTFrmSptHandCardType02 frmWin = new HTFrmSptHandCardType02();
            // The sort dialog receives this list object itself; FillData then shows whatever order
            // the list holds.
            frmWin._listModel = _listModel;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            // No row is reselected after sorting, so the selection falls back to the grid's
            // default.
            FillData();
            WriteMsg("排序成功！", false);
        }

        /// <summary>
        /// 指向表格
        /// </summary>
        /// <param name="strSysID">SysID</param>
        private void PointToDataGrid(string strSysID)
        {
            // Scans the rows in order and stops at the first matching SysID; if nothing matches,
            // the position is left unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell value into an empty string, so a blank SysID
                // never matches a real one.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the currency manager's Position moves the grid selection and the row
                    // GetCurrModel returns.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            NewData();
        }

        private void htButtonNormalModify_Click(object sender, EventArgs e)
        {
            ModifyData();
        }

        private void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void htButtonNormalSort_Click(object sender, EventArgs e)
        {
            SortData();
        }
    }
}
