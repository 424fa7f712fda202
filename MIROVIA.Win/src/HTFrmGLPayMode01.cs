/*
 * Edits one payment-mode record in a dialog, creating a new one or changing the one the caller put
 * in _model, as chosen by _WinStatus before the form loads. On Load, InitWin resets every input,
 * binds the payment-mode-type list, then builds a fresh model for a new record or copies _model
 * into the controls for a modify. The save button runs SaveData, which validates the name, writes
 * the controls back into _model and passes it to the BLL Add or Update; only a successful save
 * closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 添加/修改付款方式
    /// </summary>
    public partial class HTFrmGLPayMode01 : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// 存储当前所有记录
        /// </summary>
        public List<MIROVIA.Model.GLPayModeInfo> _listModel;

        /// <summary>
        ///付款方式模型
        /// </summary>
        public MIROVIA.Model.GLPayModeInfo _model;

        /// <summary>
        /// 当前窗体状态：新增 修改 详细 查阅 初始
        /// </summary>
        public MIROVIA.Model.WinStatus _WinStatus = MIROVIA.Model.WinStatus.New;

        //付款方式BLL
        MIROVIA.BLL.BLLGLPayMode _BLLModel = MIROVIA.BLL.BLLGLPayMode.GetInstance();

        /// <summary>
        /// 添加/修改付款方式
        /// </summary>
        public HTFrmGLPayMode01()
        {
            //必须在所有代码前加这句。
            InitializeComponent();

            //数据初始化
            this.Load += new EventHandler(HTFrm_Load);
            //保存
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            // The rate box is enabled only while the foreign-currency box is checked, both when
            // the user clicks it and when InitWin sets Checked from the model.
            this.htCheckBoxIsForeign.CheckedChanged += new EventHandler(htCheckBoxIsForeign_CheckedChanged);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitWin()
        {
            //付款方式类型枚举集合加载
            List<System.Collections.DictionaryEntry> listDictionaryEntry = MIROVIA.Model.FunEnum.GetEnumDictoryDescriptionValue(typeof(MIROVIA.Model.HTPayModeType));
            // Each DictionaryEntry shows its Key as the text and supplies its Value through
            // SelectedValue, which SaveData converts to the stored PayModeType number.
            this.htComboBoxPayModeType.DisplayMember = "Key";
            this.htComboBoxPayModeType.ValueMember = "Value";
            this.htComboBoxPayModeType.DataSource = listDictionaryEntry;
            this.htComboBoxPayModeType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (this.htComboBoxPayModeType.Items.Count > 0)
            {
                this.htComboBoxPayModeType.SelectedIndex = 0;
            }
            this.htTextBoxPayModeName.Text = "";
            this.htCheckBoxIsActive.Checked = true;
            this.htCheckBoxIsVoucher.Checked = false;
            this.htCheckBoxIsForeign.Checked = false;
            // Defaults are set before the status branch, so a modified record overwrites them and
            // a new one keeps them; the rate starts at 1 and disabled because the foreign box
            // starts unchecked.
            this.htNumericUpDownPayRate.Value = 1;
            this.htNumericUpDownPayRate.Enabled = false;
            this.htTextBoxRemark.Text = "";

            if (_WinStatus == Model.WinStatus.New)
            {
                this.SetFrmImageTitle("添加付款方式", null);
                // A new record gets its key here, not at save time, and every record created here
                // has IsFix false.
                _model = new MIROVIA.Model.GLPayModeInfo();
                _model.SysID = Guid.NewGuid();
                _model.IsFix = false;
                this.Show();
                this.htTextBoxPayModeName.Focus();
            }
            else if (_WinStatus == Model.WinStatus.Modify)
            {
                this.SetFrmImageTitle("修改付款方式", null);
                // If no model was supplied, the controls keep the defaults set above.
                if (_model != null)
                {
                    this.htTextBoxPayModeName.Text = _model.PayModeName;
                    this.htComboBoxPayModeType.SelectedValue = _model.PayModeType;
                    this.htCheckBoxIsForeign.Checked = _model.IsForeign;
                    // PayRate must lie within the control's Minimum and Maximum, or the Value
                    // setter throws.
                    this.htNumericUpDownPayRate.Value = _model.PayRate;
                    this.htCheckBoxIsActive.Checked = _model.IsActive;
                    this.htCheckBoxIsVoucher.Checked = _model.IsVoucher;
                    this.htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                this.htTextBoxPayModeName.Focus();
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string strErr = "";
            this.WriteMsg("", false);
            //付款方式名称
            if (this.htTextBoxPayModeName.Text.Trim() == "")
            {
                // A name of only spaces fails too because the check trims; returning here leaves
                // _model untouched, since no field has been assigned yet.
                strErr = "付款方式名称不能为空！";
                this.WriteMsg(strErr, false);
                return false;
            }
            _model.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.PayModeName = this.htTextBoxPayModeName.Text;
            _model.PayModeType = Convert.ToInt32(this.htComboBoxPayModeType.SelectedValue);
            _model.IsForeign = this.htCheckBoxIsForeign.Checked;
            // The rate is copied even when the foreign box is unchecked, so a non-foreign mode
            // stores whatever the disabled box holds, 1 for a new record.
            _model.PayRate = this.htNumericUpDownPayRate.Value;
            _model.IsActive = this.htCheckBoxIsActive.Checked;
            _model.IsVoucher = this.htCheckBoxIsVoucher.Checked;
            _model.Remark = this.htTextBoxRemark.Text;
            //如果是新增还需要添加下面字段
            if (_WinStatus == MIROVIA.Model.WinStatus.New)
            {
                _model.RowStatus = Convert.ToInt32(Model.HTRowStatus.Normal);
                // New records go after the existing ones: with three records in _listModel the new
                // ShowIndex is 4, so the caller must assign _listModel before saving a new record.
                _model.ShowIndex = _listModel.Count + 1;
                _model.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }
            try
            {
                if (_WinStatus == MIROVIA.Model.WinStatus.New)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == MIROVIA.Model.WinStatus.Modify)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ex)
            {
                // A failure from Add or Update is shown as its message and reported as false, so
                // the dialog stays open for the user to correct and retry.
                strErr = ex.Message;
                this.WriteMsg(strErr, false);
                return false;
            }
            return true;
        }

        //------------------------------------------------
        #region 事件:

        //数据初始化
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        //保存
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData() == true)
            {
                // Closing with OK only after a successful save lets the caller tell a saved edit
                // from a cancel.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        private void htCheckBoxIsForeign_CheckedChanged(object sender, EventArgs e)
        {
            this.htNumericUpDownPayRate.Enabled = this.htCheckBoxIsForeign.Checked;
        }

        #endregion
    }
}
