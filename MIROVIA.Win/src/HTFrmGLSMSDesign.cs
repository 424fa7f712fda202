/*
 * Lets an operator pick an SMS function type from a grid and edit that type's message template and
 * verification timeout. The constructor wires the Save and grid handlers, resets the controls,
 * logs entry to the window, and binds the grid to the entries FunEnum builds from HTSMSItemType.
 * When the current row changes, ChgItemType lists the type's available fields and loads its stored
 * design into _modelDesign. SaveData inserts when _modelDesign is null and updates otherwise.
 * UpdateData with the template-design code rebinds the grid and reselects the previous row by its
 * Key text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmGLSMSDesign : HTBaseWin03
    {
        /// <summary>
        /// 变量定义
        /// </summary>
        BLLGLSMSDesign _BLLDesign = BLLGLSMSDesign.GetInstance();
        BLLGLSMSField _BLLField = BLLGLSMSField.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Grid source, rebuilt from the enum on every QueryData; no database read is involved.
        /// </summary>
        List<System.Collections.DictionaryEntry> _listItemType;
        /// <summary>
        /// Currently shown type; its default has a null Value, so the first real selection never
        /// matches it in ChgItemType.
        /// </summary>
        System.Collections.DictionaryEntry _entryItemType;
        /// <summary>
        /// Null means the current type has no stored design yet, which makes SaveData insert
        /// instead of update.
        /// </summary>
        GLSMSDesignInfo _modelDesign;

        public HTFrmGLSMSDesign()
        {
            InitializeComponent();
            // Handlers are attached before OpenWin binds the grid, so the binding in FillData can
            // already raise CurrentCellChanged and load the first row.
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);
           
            // 初始化
            InitWin();
            OpenWin();
        }

        private void InitWin()
        {
            //控件赋初值
            ResetParam();
        }

        private void OpenWin()
        {
            string strLog = "进入窗口 ★短信模板设计";
            _BLLLog.Add(strLog, HTLogType.窗口, "");

            QueryData();
        }

        private void ResetParam()
        {
            this.htLabelItemType.Text = "";
            // Same 60 as the designer value; it is what a type without a stored design shows and
            // saves.
            this.htNumericUpDownTimeOut.Value = 60;
            this.htTextBoxDesign.Text = "";
            this.htTextBoxField.Text = "";
        }

        #region 数据操作
        // 查询数据
        private void QueryData()
        {
            WriteMsg("");
            _listItemType = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTSMSItemType));
            
            FillData();
        }

        // 填充数据
        private void FillData()
        {
            this.htDataGridView1.BeginInit();

            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<DictionaryEntry>(new List<DictionaryEntry>());
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<DictionaryEntry>(_listItemType);

            // Columns were generated when DataSource was set just above, which is what keeps
            // Columns["Key"] below non-null; turning auto-generation off afterwards leaves them in
            // place.
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;

            this.htDataGridView1.ColumnHeadersHeight = 28;

            DataGridViewColumn column;

            column = this.htDataGridView1.Columns["Key"];
            column.HeaderText = "功能类型";               //设置列标题
            column.Width = 250;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Display order list; only Key is placed, at index 0.
            List<string> colNameList = new List<string>();
            colNameList.Add("Key");

            int j = 0;
            foreach (string strColName in colNameList)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strColName, j++);
            }

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// 选择功能变化
        /// </summary>
        private void ChgItemType()
        {
            WriteMsg("");

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            // The currency manager tracks the grid's current item; Count 0 means the enum produced
            // no entries and nothing is loaded.
            BindingManagerBase bmBase = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmBase.Count == 0)
            {
                return;
            }
            DictionaryEntry entryItemType = (DictionaryEntry)bmBase.Current;
            ChgItemType(entryItemType);
        }
        private void ChgItemType(DictionaryEntry entryItemType)
        {
            // The == on object Values compares references, so this returns early only when the
            // same boxed value instance comes back, for example when the grid re-reports the
            // current row; that keeps unsaved edits from being overwritten.
            if (this._entryItemType.Value == entryItemType.Value)
            {
                return;
            }
            _entryItemType = entryItemType;

            // Numeric item type, used both to find the message type for fields and to look up the
            // design.
            int nItemType = Convert.ToInt32(entryItemType.Value);

            // 恢复控件默认值
            ResetParam();

            // 设置返回字段
            List<GLSMSFieldInfo> listModelField = _BLLField.GetModelListByMsgType(_BLLField.GetMsgType(nItemType));
            // ResetParam above emptied the field box, so only this type's fields are appended; a
            // field X described as Y becomes the line "@#X\t\tY".
            string strText = "";
            foreach (var modelField in listModelField)
            {
                strText = "@#" + modelField.FieldName + "\t\t" + modelField.FieldDesp;
                this.htTextBoxField.AppendText(strText + "\r\n");
            }

            // 根据返回功能类型重新加载设计
            _modelDesign = _BLLDesign.GetModelByItemType(nItemType);
            // With no stored design the controls keep their reset values, including a blank type
            // label, and _modelDesign stays null for the insert path.
            if (_modelDesign == null)
            {
                return;
            }

            this.htLabelItemType.Text = _modelDesign.ItemTypeName;
            // NumericUpDown throws ArgumentOutOfRangeException for values outside its range, here
            // the default minimum of 0 up to 1000000.
            this.htNumericUpDownTimeOut.Value = _modelDesign.TimeOut;
            this.htTextBoxDesign.Text = _modelDesign.MsgDesign;
        }

        private void SaveData()
        {
            WriteMsg("");

            string strErr = "";

            // New record for the selected type; creator and modifier are both the logged-in
            // operator.
            if (_modelDesign == null)
            {
                _modelDesign = new GLSMSDesignInfo();
                _modelDesign.SysID = Guid.NewGuid();
                _modelDesign.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                _modelDesign.RowUDTime = DateTime.Now;
                _modelDesign.ItemType = Convert.ToInt32(_entryItemType.Value);
                _modelDesign.TimeOut = Convert.ToInt32(this.htNumericUpDownTimeOut.Value);
                _modelDesign.MsgDesign = this.htTextBoxDesign.Text;
                _modelDesign.CreateBy = HTGlobalInfo.gsOprtNoName;
                _modelDesign.CreateDay = DateTime.Now;
                _modelDesign.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelDesign.ModifyDay = DateTime.Now;

                try
                {
                    _BLLDesign.Add(_modelDesign);
                }
                catch (Exception e)
                {
                    // Cleared on failure so the next Save retries the insert rather than updating
                    // a row that was never added.
                    _modelDesign = null;
                    strErr = e.Message;
                    WriteMsg(strErr, true);
                    return;
                }
            }
            else
            {
                // Only timestamps, modifier, timeout and text change; ItemType and the creation
                // fields stay as loaded.
                _modelDesign.RowUDTime = DateTime.Now;
                _modelDesign.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelDesign.ModifyDay = DateTime.Now;
                _modelDesign.TimeOut = Convert.ToInt32(this.htNumericUpDownTimeOut.Value);
                _modelDesign.MsgDesign = this.htTextBoxDesign.Text;

                try
                {
                    _BLLDesign.Update(_modelDesign);
                }
                catch (Exception e)
                {
                    strErr = e.Message;
                    WriteMsg(strErr, true);
                    return;
                }
            }

            // Reached only when neither branch returned on an exception.
            strErr = "保存成功";
            WriteMsg(strErr);
        }
        #endregion

        #region 外部调用
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            // The base handling runs first; only the SMS template design code triggers a reload
            // here.
            base.UpdateData(nCode, objValue, sender);

            //短信模板设计
            if (nCode == Convert.ToInt32(HTUpdateCode.短信模板设计))
            {
                //重新加载数据
                this.RefreshWin();
            }

        }

        // 刷新窗体
        public override void RefreshWin()
        {
            base.RefreshWin();

            RefreshData();
        }
        #endregion

        #region 数据刷新
        //刷新数据
        private void RefreshData(string strDataGridValue = "")
        {
            // Despite the name, this holds the Key text of a grid row, not a SysID.
            string strSysID = "";

            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                {
                    // ToString throws if the Key cell value is null.
                    strSysID = this.htDataGridView1.CurrentRow.Cells["Key"].Value.ToString();
                }
            }

            // QueryData rebinds the grid and loses the position, so it is restored by Key (the
            // function type's text) afterwards.
            QueryData();
            PointToDataGrid(strSysID);
        }
        // 定位表格
        private void PointToDataGrid(string strSysID)
        {
            // Linear search for the first row whose Key text matches; with no match, or an empty
            // string, the position stays where the rebind left it. Setting Position moves the
            // current row and can raise CurrentCellChanged, which reloads that row's design.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["Key"].Value) == strSysID)
                {
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            ChgItemType();
        }
    }
}
