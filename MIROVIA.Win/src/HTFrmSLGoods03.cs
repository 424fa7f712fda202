/*
 * Edits one extension attribute of a goods record, storing its name, a data type, a value and a
 * remark in _model. On load the form fills a left grid of known attribute names from _BLLModel;
 * the current row there fills the name box and type, and loads that attribute's known values into
 * the right grid, whose current row fills the value box. Clicking a row in either grid repeats
 * that step. The save button validates the inputs, writes them into _model and closes with
 * DialogResult.OK, so the caller reads the result from _model rather than from a database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// 商品扩展属性添加修改窗口 用于商品档案或条码档案子窗口
    /// </summary>
    public partial class HTFrmSLGoods03 : HTBaseWinShow01
    {
        /// <summary>
        /// Parent goods record; in Append mode its SysID becomes the new attribute's Goods link,
        /// and if it is null the link is left unset.
        /// </summary>
        public SLGoodsInfo _modelGoods;
        /// <summary>
        /// Chosen by the caller before the form loads; InitWin and SaveData branch on it, and any
        /// value other than Append or Modify gets no title, no new model and no Show call.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Append;
        public List<SLGoodsExtInfo> _listModel;
        /// <summary>
        /// In Modify mode the caller must set this before Load so its values can be shown; in
        /// Append mode InitWin replaces it with a new instance.
        /// </summary>
        public SLGoodsExtInfo _model;
        private BLLSLGoodsExt _BLLModel = BLLSLGoodsExt.GetInstance();
        /// <summary>
        /// Attribute name suggestions bound to the left grid: each entry's Key is the name and its
        /// Value is the field type code.
        /// </summary>
        private List<System.Collections.DictionaryEntry> _listFieldName = new List<System.Collections.DictionaryEntry>();
        /// <summary>
        /// Value suggestions for the attribute selected on the left, bound to the right grid; only
        /// each entry's Key is shown and copied.
        /// </summary>
        private List<System.Collections.DictionaryEntry> _listFieldValue = new List<System.Collections.DictionaryEntry>();

        public HTFrmSLGoods03()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htDataGridViewLeft.CellClick += new DataGridViewCellEventHandler(htDataGridViewLeft_CellClick);
            this.htDataGridViewRight.CellClick += new DataGridViewCellEventHandler(htDataGridViewRight_CellClick);
        }

        /// <summary>
        /// Resets the inputs to blank with the string type checked, then loads the name list and
        /// lets ChgField prefill from its current row. The mode branch runs last, so in Modify mode
        /// the saved model overwrites those prefilled values; if _model is null the prefilled
        /// values stay.
        /// </summary>
        private void InitWin()
        {
            this.htTextBoxFieldName.Text = "";
            this.htRadioButtonFieldType10.Checked = true;
            this.htTextBoxFieldValue.Text = "";
            this.htTextBoxRemark.Text = "";
            _listFieldName = _BLLModel.GetFieldNameList(10);
            FillDataLeft();
            ChgField();
            #region
            if (_WinStatus == WinStatus.Append)
            {
                this.SetFrmImageTitle("添加商品扩展属性", null);
                _model = new SLGoodsExtInfo();
                _model.SysID = System.Guid.NewGuid();
                this.Show();
                this.htTextBoxFieldName.Focus();
            }
            else if (_WinStatus == WinStatus.Modify)
            {
                this.SetFrmImageTitle("修改商品扩展属性", null);
                if (_model != null)
                {
                    this.htTextBoxFieldName.Text = _model.FieldName;
                    int iFieldType = _model.FieldType;
                    #region
                    if (iFieldType == Convert.ToInt32(HTDataFieldType.StringType))
                    {
                        this.htRadioButtonFieldType10.Checked = true;
                    }
                    else if (iFieldType == Convert.ToInt32(HTDataFieldType.IntegerType))
                    {
                        this.htRadioButtonFieldType20.Checked = true;
                    }
                    else if (iFieldType == Convert.ToInt32(HTDataFieldType.DecimalType))
                    {
                        this.htRadioButtonFieldType30.Checked = true;
                    }
                    else if (iFieldType == Convert.ToInt32(HTDataFieldType.DateTimeType))
                    {
                        this.htRadioButtonFieldType40.Checked = true;
                    }
                    #endregion
                    this.htTextBoxFieldValue.Text = _model.FieldValue;
                    this.htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                this.htTextBoxFieldName.Focus();
            }
            #endregion
        }

        /// <summary>
        /// Binds _listFieldName to the left grid and sets up its single visible column; the right
        /// grid gets the same treatment in FillDataRight.
        /// </summary>
        private void FillDataLeft()
        {
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewLeft)).BeginInit();
            #region
            //字段对应表
            //属性名称(Key)
            this.htDataGridViewLeft.DataSource =
            new BindingCollection<System.Collections.DictionaryEntry>(new List<System.Collections.DictionaryEntry>());
            this.htDataGridViewLeft.DataSource =
            new BindingCollection<System.Collections.DictionaryEntry>(_listFieldName);
            // Automatic column generation is switched off only after binding, so the columns
            // created during binding, including Key, are kept.
            this.htDataGridViewLeft.AutoGenerateColumns = false;
            this.htDataGridViewLeft.AllowUserToAddRows = false;
            this.htDataGridViewLeft.AllowUserToDeleteRows = false;
            this.htDataGridViewLeft.AllowUserToOrderColumns = true;
            this.htDataGridViewLeft.AllowUserToResizeColumns = true;
            this.htDataGridViewLeft.AllowUserToResizeRows = false;
            this.htDataGridViewLeft.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewLeft.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewLeft.ColumnHeadersHeightSizeMode =
            DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewLeft.RowHeadersWidthSizeMode =
            DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewLeft.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewLeft.MultiSelect = false;
            this.htDataGridViewLeft.ColumnHeadersHeight = 28;
            DataGridViewColumn col;
            //属性名称
            col = this.htDataGridViewLeft.Columns["Key"];
            col.HeaderText = "属性名称"; col.Width = 180;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //调整列顺序
            List<string> iniKey = new List<string>();
            //属性名称
            iniKey.Add("Key");
            int ip = 0;
            // Only one key is listed, so this loop puts the Key column at display index 0.
            foreach (string key in iniKey)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewLeft, key, ip++);
            }
            #endregion
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewLeft)).EndInit();
        }

        /// <summary>
        /// Same setup as FillDataLeft, bound to _listFieldValue with a wider column headed for
        /// attribute content.
        /// </summary>
        private void FillDataRight()
        {
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewRight)).BeginInit();
            #region
            //字段对应表
            //属性内容(Key)
            this.htDataGridViewRight.DataSource =
            new BindingCollection<System.Collections.DictionaryEntry>(new List<System.Collections.DictionaryEntry>());
            this.htDataGridViewRight.DataSource =
            new BindingCollection<System.Collections.DictionaryEntry>(_listFieldValue);
            this.htDataGridViewRight.AutoGenerateColumns = false;
            this.htDataGridViewRight.AllowUserToAddRows = false;
            this.htDataGridViewRight.AllowUserToDeleteRows = false;
            this.htDataGridViewRight.AllowUserToOrderColumns = true;
            this.htDataGridViewRight.AllowUserToResizeColumns = true;
            this.htDataGridViewRight.AllowUserToResizeRows = false;
            this.htDataGridViewRight.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewRight.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewRight.ColumnHeadersHeightSizeMode =
            DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewRight.RowHeadersWidthSizeMode =
            DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewRight.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewRight.MultiSelect = false;
            this.htDataGridViewRight.ColumnHeadersHeight = 28;
            DataGridViewColumn col;
            //属性内容
            col = this.htDataGridViewRight.Columns["Key"];
            col.HeaderText = "属性内容"; col.Width = 230;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //调整列顺序
            List<string> iniKey = new List<string>();
            //属性内容
            iniKey.Add("Key");
            int ip = 0;
            foreach (string key in iniKey)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewRight, key, ip++);
            }
            #endregion
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewRight)).EndInit();
        }

        /// <summary>
        /// Takes the current row of the left grid, puts its Key in the name box and checks the
        /// radio button for its type code, then loads matching values into the right grid. When the
        /// left list is empty it returns at once, leaving the inputs and the right grid as they
        /// were.
        /// </summary>
        private void ChgField()
        {
            if (this.BindingContext[this.htDataGridViewLeft.DataSource].Count == 0) { return; }

            // Current on the grid's binding source is the selected DictionaryEntry; its Value
            // holds the field type as a number that Convert.ToInt32 turns into an int.
            System.Collections.DictionaryEntry drv = (System.Collections.DictionaryEntry)this.BindingContext[this.htDataGridViewLeft.DataSource].Current;
            string strKey = Convert.ToString(drv.Key);
            int iValue = Convert.ToInt32(drv.Value);
            this.htTextBoxFieldName.Text = strKey;
            #region
            if (iValue == Convert.ToInt32(HTDataFieldType.StringType))
            {
                this.htRadioButtonFieldType10.Checked = true;
            }
            else if (iValue == Convert.ToInt32(HTDataFieldType.IntegerType))
            {
                this.htRadioButtonFieldType20.Checked = true;
            }
            else if (iValue == Convert.ToInt32(HTDataFieldType.DecimalType))
            {
                this.htRadioButtonFieldType30.Checked = true;
            }
            else if (iValue == Convert.ToInt32(HTDataFieldType.DateTimeType))
            {
                this.htRadioButtonFieldType40.Checked = true;
            }
            #endregion
            // Values are fetched for both the name and the type, so the same name with a different
            // type code yields a different list.
            _listFieldValue = _BLLModel.GetFieldValueList(strKey, iValue, 10);
            FillDataRight();
            // Called after FillDataRight so the value box takes the first row of the new list
            // rather than a row from the previous attribute.
            ChgFieldValue();
        }

        /// <summary>
        /// Copies the Key of the right grid's current row into the value box; with no rows it
        /// returns and the box keeps its text.
        /// </summary>
        private void ChgFieldValue()
        {
            if (this.BindingContext[this.htDataGridViewRight.DataSource].Count == 0) { return; }

            System.Collections.DictionaryEntry drv = (System.Collections.DictionaryEntry)this.BindingContext[this.htDataGridViewRight.DataSource].Current;
            string strKey = Convert.ToString(drv.Key);
            this.htTextBoxFieldValue.Text = strKey;
        }

        /// <summary>
        /// Validates the inputs and copies them into _model, returning false with a message on the
        /// first failure. Nothing is saved to storage here; the caller reads _model afterwards.
        /// </summary>
        public bool SaveData()
        {
            string strMsg = "";
            this.WriteMsg("", false);
            // Both checks trim only for the test; the untrimmed text is what gets stored below.
            if (this.htTextBoxFieldName.Text.Trim() == "")
            {
                strMsg = "扩展属性名称不能为空！"; this.WriteMsg(strMsg, false);
                return false;
            }
            if (this.htTextBoxFieldValue.Text.Trim() == "")
            {
                strMsg = "扩展属性内容不能为空！"; this.WriteMsg(strMsg, false);
                return false;
            }
            // Starts as the string type, so if no radio button is checked the value is saved as a
            // string.
            int iFieldType = Convert.ToInt32(HTDataFieldType.StringType);
            #region
            if (this.htRadioButtonFieldType10.Checked)
            {
                iFieldType = Convert.ToInt32(HTDataFieldType.StringType);
            }
            else if (this.htRadioButtonFieldType20.Checked)
            {
                iFieldType = Convert.ToInt32(HTDataFieldType.IntegerType);
            }
            else if (this.htRadioButtonFieldType30.Checked)
            {
                iFieldType = Convert.ToInt32(HTDataFieldType.DecimalType);
            }
            else if (this.htRadioButtonFieldType40.Checked)
            {
                iFieldType = Convert.ToInt32(HTDataFieldType.DateTimeType);
            }
            #endregion
            #region
            // Each value is checked by parsing it with Convert for its chosen type and discarding
            // the result. For example "12.5" fails as an integer and reaches the catch, but passes
            // as a decimal. String values are never parsed.
            try
            {
                if (iFieldType == Convert.ToInt32(HTDataFieldType.IntegerType))
                {
                    Convert.ToInt32(this.htTextBoxFieldValue.Text);
                }
                else if (iFieldType == Convert.ToInt32(HTDataFieldType.DecimalType))
                {
                    Convert.ToDecimal(this.htTextBoxFieldValue.Text);
                }
                else if (iFieldType == Convert.ToInt32(HTDataFieldType.DateTimeType))
                {
                    Convert.ToDateTime(this.htTextBoxFieldValue.Text);
                }
            }
            catch
            {
                strMsg = "数据格式不正确，请确认！"; this.WriteMsg(strMsg, true);
                return false;
            }
            #endregion
            // Modification fields are set in both modes, while the creation fields below are set
            // only in Append mode, so Modify keeps the original creator and creation day.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.FieldName = this.htTextBoxFieldName.Text;
            _model.FieldType = iFieldType;
            _model.FieldValue = this.htTextBoxFieldValue.Text;
            _model.Remark = this.htTextBoxRemark.Text;
            if (_WinStatus == WinStatus.Append)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                if (_modelGoods != null) { _model.Goods = _modelGoods.SysID; }
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }
            return true;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        /// <summary>
        /// Closes the form only after SaveData succeeds; on failure the form stays open with the
        /// message shown and _model may already hold earlier values.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Clicking a row of names re-runs the full prefill, replacing the name, type and value the
        /// user typed; the remark is left alone.
        /// </summary>
        private void htDataGridViewLeft_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ChgField();
        }

        private void htDataGridViewRight_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ChgFieldValue();
        }
    }
}
