/*
 * A dialog that adds or edits one price record, made of a first charging segment (unit time,
 * price, free time) and an optional overtime segment. The Load event runs InitWin, which resets
 * every input to defaults and then either creates a new GLPriceInfo with a fresh SysID (Add) or
 * copies the caller's _model into the controls (Edit). The save button runs SaveData, which checks
 * the name, copies the controls back into _model and calls Add or Update on the BLL. Callers set
 * _WinStatus, and _model for Edit or _listModel for Add, before the form loads.
 */
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmGLPrice01 : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Obtained from BLLGLPrice.GetInstance and used only for the Add or Update call in
        /// SaveData.
        /// </summary>
        MIROVIA.BLL.BLLGLPrice _BLLModel = MIROVIA.BLL.BLLGLPrice.GetInstance();

        /// <summary>
        /// Read by both InitWin and SaveData to pick the Add or Edit path, so it must be set before
        /// Load fires.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;

        /// <summary>
        /// Only its Count is read, in Add mode, so it must be non-null whenever the form adds a
        /// record.
        /// </summary>
        public List<GLPriceInfo> _listModel;
        /// <summary>
        /// In Edit mode the caller's object is filled in place by SaveData; in Add mode InitWin
        /// replaces it with a new instance.
        /// </summary>
        public GLPriceInfo _model;

        public HTFrmGLPrice01()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(this.htButtonNormalSave_Click);
            this.htCheckBoxIsSecond.CheckedChanged += new EventHandler(this.htCheckBoxIsSecond_CheckedChanged);
        }
        #region 方法
        //初始化窗口
        private void InitWin()
        {
            htTextBoxPriceName.Text = "";
            htTextBoxRemark.Text = "";
            htNumericUpDownFirstTime.Value = 60;
            htNumericUpDownFirstPrice.Value = 5;
            htNumericUpDownFirstDiffTime.Value = 15;
            htNumericUpDownSecondDiffTime.Value = 15;
            htCheckBoxIsContinue.Checked = false;
            // Going true then false raises CheckedChanged even when the box was already unchecked,
            // so the three overtime inputs end up disabled.
            htCheckBoxIsSecond.Checked = true;//先点亮开关
            htCheckBoxIsSecond.Checked = false;
            htNumericUpDownFirstCountTime.Value = 60;
            htNumericUpDownSecondTime.Value = 60;
            htNumericUpDownSecondPrice.Value = 1;
            htTextBoxRemark.Text = "";


            if (_WinStatus == WinStatus.Add)
            {
                this.SetFrmImageTitle("添加价格", null);
                _model = new GLPriceInfo();
                _model.SysID = Guid.NewGuid();
                this.Show();
                htTextBoxPriceName.Focus();
            }
            else if (_WinStatus == WinStatus.Edit)
            {
                this.SetFrmImageTitle("修改价格", null);
                // With no model, the controls keep the defaults set above.
                if (_model != null)
                {
                    htTextBoxPriceName.Text = _model.PriceName;
                    htNumericUpDownFirstTime.Value = _model.FirstTime;
                    htNumericUpDownFirstPrice.Value = _model.FirstPrice;
                    htNumericUpDownFirstDiffTime.Value = _model.FirstDiffTime;
                    htNumericUpDownSecondDiffTime.Value = _model.SecondDiffTime;
                    htCheckBoxIsContinue.Checked = _model.IsContinue;
                    // Any change from the unchecked default raises CheckedChanged, so the overtime
                    // inputs' Enabled state follows the stored flag.
                    htCheckBoxIsSecond.Checked = _model.IsSecond;
                    htNumericUpDownFirstCountTime.Value = _model.FirstCountTime;
                    htNumericUpDownSecondTime.Value = _model.SecondTime;
                    htNumericUpDownSecondPrice.Value = _model.SecondPrice;
                    htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                htTextBoxPriceName.Focus();
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string sErrMsg = "";
            // Clears any message left from an earlier failed save.
            this.WriteMsg("", false);
            // A name of only spaces is rejected, but the untrimmed text is what gets stored.
            if (htTextBoxPriceName.Text.Trim() == "")
            {
                sErrMsg = "价格名称不能为空！";
                this.WriteMsg(sErrMsg, false);
                return false;
            }
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.PriceName = htTextBoxPriceName.Text;
            // Time fields are stored as int via Convert.ToInt32, while both prices keep their
            // decimal value with two places.
            _model.FirstTime = Convert.ToInt32(htNumericUpDownFirstTime.Value);
            _model.FirstPrice = htNumericUpDownFirstPrice.Value;
            _model.FirstDiffTime = Convert.ToInt32(htNumericUpDownFirstDiffTime.Value);
            _model.SecondDiffTime = Convert.ToInt32(htNumericUpDownSecondDiffTime.Value);
            _model.IsContinue = htCheckBoxIsContinue.Checked;
            _model.IsSecond = htCheckBoxIsSecond.Checked;
            _model.FirstCountTime = Convert.ToInt32(htNumericUpDownFirstCountTime.Value);
            _model.SecondTime = Convert.ToInt32(htNumericUpDownSecondTime.Value);
            _model.SecondPrice = htNumericUpDownSecondPrice.Value;
            _model.Remark = htTextBoxRemark.Text;
            
            //保存
            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                // New records go after the existing ones: with 4 rows in _listModel the new
                // ShowIndex is 5.
                _model.ShowIndex = _listModel.Count + 1;
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }
            // Exceptions from the BLL are shown through WriteMsg and reported as a failed save,
            // leaving the form open.
            try
            {
                //保存
                if (_WinStatus == WinStatus.Add)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.Edit)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ex)
            {
                sErrMsg = ex.Message;
                this.WriteMsg(sErrMsg, false);
                return false;
            }
            return true;
        }
        #endregion

        #region 事件
        //窗口打开
        private void HTFrm_Load(object sender, EventArgs e)
        {
            //初始化窗口
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only when the save succeeds; otherwise the error message
            // stays visible.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        //是否启用超时费用checkbox事件
        private void htCheckBoxIsSecond_CheckedChanged(object sender, EventArgs e)
        {
            // The overtime count time, unit and price inputs are editable only while overtime
            // charging is checked.
            bool bIsEnable = htCheckBoxIsSecond.Checked;
            htNumericUpDownFirstCountTime.Enabled = bIsEnable;
            htNumericUpDownSecondTime.Enabled = bIsEnable;
            htNumericUpDownSecondPrice.Enabled = bIsEnable;
        }
        #endregion
    }
}
