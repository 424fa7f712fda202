/*
 * Lists the member types whose IsAutoEmpNo flag is set and lets the operator edit, per type, a
 * numbering rule made of prefix, suffix, number length, filter value and a read-only current
 * counter. The constructor wires the save and grid handlers, clears the editor, logs the entry,
 * disables saving without the operator's save permission, and loads the grid. Moving the grid's
 * current row loads that type's stored rule into the editor. Saving inserts a rule when none was
 * loaded, otherwise updates the loaded one. The fields _currEmpType and _modelEmpNoCreate carry
 * the selection from the grid handler to SaveData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Controls;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmHREmpNoCreate : HTBaseWin03
    {
        /// <summary>
        /// Holds only auto-numbered types; it is replaced on each successful query and bound to the
        /// grid.
        /// </summary>
        private List<HREmpTypeInfo> _listEmpType;

        private BLLHREmpType _BLLEmpType = BLLHREmpType.GetInstance();
        private BLLHREmpNoCreate _BLLEmpNoCreate = BLLHREmpNoCreate.GetInstance();

        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Stays null until a grid row becomes current; while it is null SaveData returns without
        /// doing anything.
        /// </summary>
        private HREmpTypeInfo _currEmpType = null;
        /// <summary>
        /// Null means the selected type has no stored rule yet, so SaveData inserts; otherwise
        /// SaveData edits and updates this same object.
        /// </summary>
        private HREmpNoCreateInfo _modelEmpNoCreate = null;

        public HTFrmHREmpNoCreate()
        {
            InitializeComponent();
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // Attached before OpenWin runs, so any current-cell change raised while the grid is
            // first filled already goes through ChgEmpType.
            this.htDataGridView1.CurrentCellChanged += new System.EventHandler(this.htDataGridView1_CurrentCellChanged);

            // InitWin clears the editor before OpenWin logs the entry and loads data.
            InitWin();
            OpenWin();
        }
        //初始化窗口
        private void InitWin()
        {
            ResetParam();
        }
        //打开窗口
        private void OpenWin()
        {
            //写入窗口记录日志
            string strLog = "进入窗口 ★会员编号生成";
            _BLLLog.Add(strLog, HTLogType.eOther, "");

            //检查操作权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpNoCreate_Save"))
            {
                // Only saving is gated; the grid and the editor fields stay usable.
                this.htButtonNormalSave.Enabled = false;
            }

            QueryData();
        }
        //重置参数
        private void ResetParam()
        {
            this.htTextBoxPreFix.Text = "";
            this.htTextBoxSufFix.Text = "";
            this.htNumericUpDownNumLen.Value = 0;
            this.htTextBoxFilterValue.Text = "";
            this.htNumericUpDownCurrNum.Value = 0;
            // The counter is only displayed; nothing in this form writes the operator's value
            // back.
            this.htNumericUpDownCurrNum.Enabled = false;
        }
        //查询数据
        private void QueryData()
        {
            this.WriteMsg("", false);

            string strErr = "";
            try
            {
                // The filter runs in memory after fetching every type. On an exception
                // _listEmpType keeps its previous value and FillData is skipped, so the grid keeps
                // its old rows.
                _listEmpType = _BLLEmpType.GetModelAll().Where(a => a.IsAutoEmpNo).ToList();
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                this.WriteMsg(strErr, true); return;
            }

            FillData();
        }
        private void FillData()
        {
            this.htDataGridView1.BeginInit();
            //会员类型信息
            List<HREmpTypeInfo> listModelCus = new List<HREmpTypeInfo>();
            // The grid is bound to an empty collection first and then to the filtered list; only
            // the second binding remains.
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<HREmpTypeInfo>(listModelCus);
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<HREmpTypeInfo>(_listEmpType);

            //分配样式
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            //列属性
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            //行属性
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //网格属性
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            //列表行选择模式,单行选择
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            //表头高度
            this.htDataGridView1.ColumnHeadersHeight = 28;
            //隐藏列
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            //会员类型
            DataGridViewColumn colGuestName = this.htDataGridView1.Columns["EmpTypeName"];
            colGuestName.HeaderText = "会员类型";
            colGuestName.Width = 250;
            colGuestName.ReadOnly = true;
            //显示文本换行
            colGuestName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colGuestName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colGuestName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //调整显示顺序
            List<string> listDisplayIndex = new List<string>();
            listDisplayIndex.Add("EmpTypeName");
            int nDisplayIndex = 0;
            foreach (string strFieldName in listDisplayIndex)
            {
                // Assigns display indexes 0, 1, … in list order; with one entry, EmpTypeName gets
                // index 0.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strFieldName, nDisplayIndex++);
            }

            this.htDataGridView1.EndInit();
        }
        //改变会员类型
        private void ChgEmpType()
        {
            this.WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null) return;
            // The CurrencyManager of the bound collection tracks the current item, so Current
            // yields the HREmpTypeInfo object itself rather than cell values.
            CurrencyManager currencyManager = (CurrencyManager)this.BindingContext[this.htDataGridView1.DataSource];
            // With an empty list the editor keeps whatever it showed before.
            if (currencyManager.Count == 0) return;

            HREmpTypeInfo model = (HREmpTypeInfo)currencyManager.Current;
            ChgEmpType(model);
        }
        //改变会员类型
        private void ChgEmpType(HREmpTypeInfo model)
        {
            _currEmpType = model;
            this.htLabelVenueType.Text = _currEmpType.EmpTypeName;
            // Clearing first means a type without a stored rule shows blanks and zeros instead of
            // the previous type's values.
            ResetParam();

            //查找会员类型参数
            _modelEmpNoCreate = _BLLEmpNoCreate.GetModelByEmpType(_currEmpType.SysID);
            // No stored rule: the editor stays cleared and the next save creates one.
            if (_modelEmpNoCreate == null)
                return;
            //填写会员类型参数信息
            this.htTextBoxPreFix.Text = _modelEmpNoCreate.PreFix;
            this.htTextBoxSufFix.Text = _modelEmpNoCreate.SufFix;
            // NumericUpDown throws if the value is outside Minimum..Maximum, which is 0..20 for
            // the length; the counter's Maximum is raised when the stored value exceeds it.
            this.htNumericUpDownNumLen.Value = _modelEmpNoCreate.NumLen;
            this.htTextBoxFilterValue.Text = _modelEmpNoCreate.FilterValue;
            if (_modelEmpNoCreate.CurrNum > this.htNumericUpDownCurrNum.Maximum)
                this.htNumericUpDownCurrNum.Maximum = _modelEmpNoCreate.CurrNum;
            this.htNumericUpDownCurrNum.Value = _modelEmpNoCreate.CurrNum;
        }
        //保存数据
        private void SaveData()
        {
            this.WriteMsg("", false);
            if (_currEmpType == null) return;

            string strErr = "";
            // A new rule starts with CurrNum 0 whatever the counter shows. Neither branch copies
            // the counter field into the model.
            if (_modelEmpNoCreate == null)
            {
                _modelEmpNoCreate = new HREmpNoCreateInfo();
                _modelEmpNoCreate.SysID = Guid.NewGuid();
                _modelEmpNoCreate.RowStatus = (int)HTRowStatus.Normal;
                _modelEmpNoCreate.RowUDTime = DateTime.Now;

                _modelEmpNoCreate.EmpType = _currEmpType.SysID;
                _modelEmpNoCreate.EmpTypeName = _currEmpType.EmpTypeName;
                _modelEmpNoCreate.PreFix = this.htTextBoxPreFix.Text;
                _modelEmpNoCreate.SufFix = this.htTextBoxSufFix.Text;
                _modelEmpNoCreate.NumLen = Convert.ToInt32(this.htNumericUpDownNumLen.Value);
                _modelEmpNoCreate.FilterValue = this.htTextBoxFilterValue.Text;

                _modelEmpNoCreate.CurrNum = 0;
                _modelEmpNoCreate.CreateBy = HTGlobalInfo.gsOprtNoName;
                _modelEmpNoCreate.CreateDay = DateTime.Now;
                _modelEmpNoCreate.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelEmpNoCreate.ModifyDay = DateTime.Now;

                try
                {
                    _BLLEmpNoCreate.Add(_modelEmpNoCreate);
                }
                catch (Exception ex)
                {
                    // Reset so the next save attempts an insert again instead of updating a record
                    // that was never stored.
                    _modelEmpNoCreate = null;
                    strErr = ex.Message;
                    this.WriteMsg(strErr, true); return;
                }
            }
            else
            {
                // The update keeps EmpType, CurrNum, CreateBy and CreateDay as they were loaded
                // and overwrites only the editable fields and modification stamps.
                _modelEmpNoCreate.RowUDTime = DateTime.Now;
                _modelEmpNoCreate.PreFix = this.htTextBoxPreFix.Text;
                _modelEmpNoCreate.SufFix = this.htTextBoxSufFix.Text;
                _modelEmpNoCreate.NumLen = Convert.ToInt32(this.htNumericUpDownNumLen.Value);
                _modelEmpNoCreate.FilterValue = this.htTextBoxFilterValue.Text;
                _modelEmpNoCreate.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelEmpNoCreate.ModifyDay = DateTime.Now;
                try
                {
                    _BLLEmpNoCreate.Update(_modelEmpNoCreate);
                }
                catch (Exception ex)
                {
                    strErr = ex.Message;
                    this.WriteMsg(strErr, true); return;
                }
            }
            strErr = "保存成功";
            this.WriteMsg(strErr, false);
        }
        //接受数据更新消息
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);

            // Other codes are passed only to the base handler.
            if (nCode == (int)HTUpdateCode.DataChg_SysVenue)
            {
                this.RefreshWin();
            }
        }
        //刷新窗口
        public override void RefreshWin()
        {
            base.RefreshWin();

            RefreshData();
        }
        //刷新数据列表
        private void RefreshData(string strDataGridValue = "")
        {
            // The key is captured before QueryData rebinds the grid, because rebinding replaces
            // the rows. An explicit argument wins; otherwise the current row's SysID is used.
            string strDataValue = "";
            if (strDataGridValue != "")
            {
                strDataValue = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null)
            {
                strDataValue = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            QueryData();
            PointToDataGrid(strDataValue);
        }
        //定位到指定的条目
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                // Both sides are string forms of the SysID cell, so a value read by ToString at
                // capture time matches the same record after the reload. The scan stops at the
                // first match.
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    CurrencyManager currencyManager1 = (CurrencyManager)BindingContext[this.htDataGridView1.DataSource];
                    // Moving the position moves the grid's current row to the match, so the editor
                    // follows the reselected type through the current-cell handler. If no row
                    // matched, the position stays where the rebinding left it.
                    currencyManager1.Position = i;
                    break;
                }
            }
        }

        //触发事件
        //保存
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        //选择会员类型
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Runs on every current-cell change, including moves within the same row. Each run
            // reloads the rule from storage, so unsaved edits in the editor are discarded.
            ChgEmpType();
        }

    }
}
