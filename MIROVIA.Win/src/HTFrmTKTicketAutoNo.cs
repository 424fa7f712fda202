/*
 * Lets an operator pick a ticket type that is numbered automatically and edit how its numbers are
 * built: prefix, suffix, number length, filter value and random-code length, with the current
 * counter shown read-only. The constructor hooks up the save button and the grid's
 * CurrentCellChanged event, then loads every ticket whose IsAutoNo is true into the grid. Each
 * change of the current row runs ChgTicket, which clears the inputs and then fills them from the
 * stored settings for that ticket, if any exist. _currTicket and _modelTicketAutoNo carry the
 * selection from those handlers to SaveData, where a null settings record means add and any other
 * value means update. RefreshWin reloads the list and moves back to the row that was selected
 * before.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Service;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 门票编号生成
    /// </summary>
    public partial class HTFrmTKTicketAutoNo : HTBaseWin03
    {
        /// <summary>
        /// Business and service objects come from GetInstance, so this form uses the same shared
        /// instances as any other caller of GetInstance.
        /// </summary>
        BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();
        BLLTKTicketAutoNo _BLLTicketAutoNo = BLLTKTicketAutoNo.GetInstance();
        BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Holds only the tickets with IsAutoNo set; it is rebuilt by each QueryData and is what
        /// the grid is bound to.
        /// </summary>
        List<TKTicketInfo> _listTicket;

        /// <summary>
        /// The ticket of the grid's current row, and the stored numbering settings for it; the
        /// settings are null when none are stored yet, which sends SaveData down the add path.
        /// </summary>
        TKTicketInfo _currTicket;
        TKTicketAutoNoInfo _modelTicketAutoNo; 

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmTKTicketAutoNo()
        {
            // Events are wired after InitializeComponent and before OpenWin, so binding the list
            // in OpenWin already reaches ChgTicket.
            InitializeComponent();

            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);

            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitWin()
        {
           
            // Sets the inputs to the form's defaults before any ticket is selected.
            ResetParam();
        }

        /// <summary>
        /// 打开界面
        /// </summary>
        private void OpenWin()
        {
            string strLog = "进入窗口 ★门票编号生成";
            // The entry is logged before the permission check, so it is written even for operators
            // who cannot save.
            _BLLLog.Add(strLog, HTLogType.进入窗口, "");

            //权限管理
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketAutoNo_Save") == false)
            {
                // Without the save permission the settings can still be browsed, but they cannot
                // be saved.
                htButtonNormalSave.Enabled = false;
            }

            QueryData();
        }

        /// <summary>
        /// 重置参数
        /// </summary>
        private void ResetParam()
        {
            htTextBoxPreFix.Text = "";
            htTextBoxSufFix.Text = "";
            // These defaults differ from the designer's (length 5 in the designer, 8 here); these
            // are the ones used, because ResetParam runs at load and on every ticket change.
            htNumericUpDownNumLen.Value = 8;
            htTextBoxFilterValue.Text = "";
            htNumericUpDownRandNum.Value = 4;
            htNumericUpDownCurrNum.Value = 0;   //重置为0
            // The counter box is disabled for every ticket. SaveData never reads it, so it only
            // shows the stored value.
            htNumericUpDownCurrNum.Enabled = false; //当前计数不可编辑
        }

        #region 获取数据

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);

            string strEx = "";
            try
            {
                // The list is filtered in memory after GetModelAll returns every ticket.
                _listTicket = _BLLTicket.GetModelAll().Where(a => a.IsAutoNo == true).ToList();
            }
            catch (Exception ex)
            {
                // If loading fails, the message is shown and FillData is skipped, so the grid
                // keeps its previous binding.
                strEx = ex.Message;
                WriteMsg(strEx, true);
                return;
            }

            FillData();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();
            List<TKTicketInfo> listT = new List<TKTicketInfo>();
            // The grid is bound to an empty collection first and then to the loaded list.
            // Rebinding can move the current cell, which runs ChgTicket through
            // CurrentCellChanged.
            htDataGridView1.DataSource = new BindingCollection<TKTicketInfo>(listT);
            htDataGridView1.DataSource = new BindingCollection<TKTicketInfo>(_listTicket);
            // This is set only after the first binding. The columns generated then stay in place
            // on later reloads.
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
            htDataGridView1.ColumnHeadersHeight = 28;

            //隐藏列
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                // Generated columns start out visible, so this branch hides every column only
                // once. On later reloads SysID is already hidden and the loop is skipped. The
                // columns SysID and TicketName must exist on TKTicketInfo, or the indexer returns
                // null.
                foreach (DataGridViewColumn dgvc in htDataGridView1.Columns)
                {
                    dgvc.Visible = false;
                }
            }

            //门票
            DataGridViewColumn dgvcTicketName = htDataGridView1.Columns["TicketName"];
            dgvcTicketName.HeaderText = "门票";
            dgvcTicketName.Width = 250;
            dgvcTicketName.ReadOnly = true;
            dgvcTicketName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcTicketName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//单元格内容居左对齐
            dgvcTicketName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//单元格内容强制折行

            List<string> listC = new List<string>();
            listC.Add("TicketName");
            int nIndex = 0;
            // Places the listed columns first, in list order; here only TicketName moves, to
            // display index 0.
            foreach (string strFieldName in listC)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strFieldName, nIndex++);
            }
            htDataGridView1.EndInit();
        }

        #endregion

        #region 改变当前门票

        /// <summary>
        /// 改变当前门票
        /// </summary>
        private void ChgTicket()
        {
            WriteMsg("", false);
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            // The currency manager for the bound collection tracks the current row; Current is the
            // TKTicketInfo object behind it.
            BindingManagerBase listcm = this.BindingContext[htDataGridView1.DataSource];
            if (listcm.Count == 0)
            {
                // When the list is empty, _currTicket keeps whatever ticket was selected before.
                return;
            }
            TKTicketInfo model = (TKTicketInfo)listcm.Current;
            ChgEmpType(model);
        }

        /// <summary>
        /// 改变当前门票
        /// </summary>
        /// <param name="model"></param>
        private void ChgEmpType(TKTicketInfo model)
        {
            _currTicket = model;
            htLabelTicket.Text = _currTicket.TicketName;

            // The inputs are cleared before loading, so a ticket with no stored settings shows the
            // defaults and not the values of the ticket selected before.
            ResetParam();

            // A null result keeps the defaults on screen and leaves _modelTicketAutoNo null, so
            // the next save adds a record.
            _modelTicketAutoNo = _BLLTicketAutoNo.GetModelByTicket(_currTicket.SysID);
            if (_modelTicketAutoNo == null) //不存在则返回，保持默认值
            {
                return;
            }
            htTextBoxPreFix.Text = _modelTicketAutoNo.PreFix;
            htTextBoxSufFix.Text = _modelTicketAutoNo.SufFix;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum. The
            // designer caps these at NumLen 20 and RandNum 10, so a stored value above a cap fails
            // here. The counter box's maximum is raised to fit the stored counter.
            htNumericUpDownNumLen.Value = _modelTicketAutoNo.NumLen;
            htTextBoxFilterValue.Text = _modelTicketAutoNo.FilterValue;
            htNumericUpDownRandNum.Value = _modelTicketAutoNo.RandNumLen;
            if (_modelTicketAutoNo.CurrNum > htNumericUpDownCurrNum.Maximum)
            {
                htNumericUpDownCurrNum.Maximum = _modelTicketAutoNo.CurrNum;
            }
            htNumericUpDownCurrNum.Value = _modelTicketAutoNo.CurrNum;  //当前计数由系统记录，输入框仅作为展示
        }

        #endregion

        #region 保存数据

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            WriteMsg("", false);

            if (_currTicket == null)
            {
                // Nothing is saved and no message is shown until a ticket has been selected.
                return;
            }

            string strEx = "";

            if (_modelTicketAutoNo == null) //添加
            {
                _modelTicketAutoNo = new TKTicketAutoNoInfo();

                _modelTicketAutoNo.SysID = Guid.NewGuid();
                _modelTicketAutoNo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                _modelTicketAutoNo.RowUDTime = DateTime.Now;
                _modelTicketAutoNo.Ticket = _currTicket.SysID;
                _modelTicketAutoNo.TicketName = _currTicket.TicketName;
                _modelTicketAutoNo.PreFix = htTextBoxPreFix.Text;
                _modelTicketAutoNo.SufFix = htTextBoxSufFix.Text;
                _modelTicketAutoNo.NumLen = Convert.ToInt32(htNumericUpDownNumLen.Value);
                _modelTicketAutoNo.FilterValue = htTextBoxFilterValue.Text;
                _modelTicketAutoNo.RandNumLen = Convert.ToInt32(htNumericUpDownRandNum.Value);
                // A new record starts its counter at 0, matching the 0 that ResetParam put in the
                // read-only box.
                _modelTicketAutoNo.CurrNum = 0; //重新生成编号
                _modelTicketAutoNo.CreateBy = HTGlobalInfo.gsOprtNoName;
                _modelTicketAutoNo.CreateDay = DateTime.Now;
                _modelTicketAutoNo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelTicketAutoNo.ModifyDay = DateTime.Now;
                try
                {
                    _BLLTicketAutoNo.Add(_modelTicketAutoNo);
                }
                catch (Exception ex)
                {
                    // Clearing the record after a failed add means the next save tries the add
                    // again, with a new SysID.
                    _modelTicketAutoNo = null;
                    strEx = ex.Message;
                    WriteMsg(strEx, true);
                    return;
                }
            }
            else
            {
                // CurrNum is not assigned here, and Update does not write the counter, so numbers
                // issued meanwhile are kept. The read-only box is never read back.
                _modelTicketAutoNo.RowUDTime = DateTime.Now;
                _modelTicketAutoNo.PreFix = htTextBoxPreFix.Text;
                _modelTicketAutoNo.SufFix = htTextBoxSufFix.Text;
                _modelTicketAutoNo.NumLen = Convert.ToInt32(htNumericUpDownNumLen.Value);
                _modelTicketAutoNo.FilterValue = htTextBoxFilterValue.Text;
                _modelTicketAutoNo.RandNumLen = Convert.ToInt32(htNumericUpDownRandNum.Value);
                _modelTicketAutoNo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelTicketAutoNo.ModifyDay = DateTime.Now;
                try
                {
                    _BLLTicketAutoNo.Update(_modelTicketAutoNo);
                }
                catch (Exception ex)
                {
                    strEx = ex.Message;
                    WriteMsg(strEx, true);
                    return;
                }
            }

            strEx = "保存成功";
            WriteMsg(strEx, false);
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="objValue"></param>
        /// <param name="sender"></param>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            // The base class handles every code first.
            base.UpdateData(nCode, objValue, sender);

            // Only the TKTicketUpdate code triggers a refresh. Other codes are left to the base
            // class.
            if (nCode == Convert.ToInt32(HTUpdateCode.TKTicketUpdate))
            {
                RefreshWin();
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="strDataGridValue">当前网格行关键字</param>
        private void RefreshData(string strDataGridValue = "")
        {
            string strSysID = ""; //当前行主键
            // An explicit key wins; otherwise the key of the row that is current before the reload
            // is used, because QueryData rebinds the grid and loses the selection.
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                {
                    strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            //刷新数据
            QueryData();

            // Runs after the reload; if the key is empty or no longer in the list, the grid stays
            // wherever rebinding left it.
            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="strSysID">定位主键</param>
        private void PointToDataGrid(string strSysID)
        {
            for (int nLoop = 0; nLoop < htDataGridView1.Rows.Count; nLoop++)
            {
                // Keys are compared as strings, so a Guid key matches its ToString form.
                if (Convert.ToString(htDataGridView1.Rows[nLoop].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the currency manager's Position changes the grid's current row, which
                    // raises CurrentCellChanged and reloads that ticket's settings.
                    this.BindingContext[htDataGridView1.DataSource].Position = nLoop;
                    return;
                }
            }
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();         
        }

        /// <summary>
        /// 选择门票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Fires for every move of the current cell, including moves caused by rebinding and by
            // PointToDataGrid, so the inputs always show the current row's ticket.
            ChgTicket();
        }
   
        #endregion
    }
}
