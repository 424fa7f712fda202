/*
 * Adds or edits one pay voucher record in a dialog, with the mode chosen by _WinStatus. On Load,
 * InitWin resets the inputs, then either builds a new record with a fresh Guid or copies the
 * caller's _model into the controls and looks up its pay mode in _listPayMode. The browse button
 * opens a pay mode picker over _listPayMode and keeps the choice in _modelPayMode. Save runs
 * SaveData, which validates the inputs, writes them and the pay mode fields into _model, and
 * passes it to the business layer's Add or Update. The dialog closes with OK only when that
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTFrmGLPayVoucher01 : HTBaseWinShow01
    {
        public HTFrmGLPayVoucher01()
        {
            InitializeComponent();

            // InitWin runs on Load rather than in the constructor, so callers can set _WinStatus,
            // _model, _listPayMode and _modelPayMode after construction and before the form is
            // shown.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htButtonNormalBrow.Click += new EventHandler(htButtonNormalBrowPayMode_Click);
        }

        #region 公共参数

        public List<GLPayVoucherInfo> _listModel;
        /// <summary>
        /// In EDIT mode the caller supplies the record to change. In ADD mode InitWin replaces it
        /// with a new one.
        /// </summary>
        public GLPayVoucherInfo _model; //数据对象
        /// <summary>
        /// Must be non-null in EDIT mode, because InitWin searches it. It is also the list the
        /// browse dialog offers.
        /// </summary>
        public List<GLPayModeInfo> _listPayMode;
        /// <summary>
        /// The selected pay mode, which SaveData requires. In ADD mode a value preset by the caller
        /// is shown in the read-only text box.
        /// </summary>
        public GLPayModeInfo _modelPayMode;      
        /// <summary>
        /// Defaults to ADD. InitWin handles only ADD and EDIT; for any other value it just resets
        /// the controls.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.ADD; //窗口状态 
        BLLGLPayVoucher _BLLModel = BLLGLPayVoucher.GetInstance(); //数据模型 
        BLLGLPayMode _BLLPayMode = BLLGLPayMode.GetInstance();

        #endregion
       
        #region 私有方法
        /// <summary>
        /// 初始化窗体状态信息
        /// </summary>
        private void InitWin()
        {
            htTextBoxPayVoucher.Text = "";
            htTextBoxPayMode.Text = "";
            // Every input is reset before either branch runs, so a reused form keeps no earlier
            // entries. The end day defaults to one year after today.
            htNumericUpDownMoneyValue.Value = 0;
            htDateTimePickerStartDay.Value = DateTime.Now;
            htDateTimePickerEndDay.Value = DateTime.Now.AddYears(1);
            htNumericUpDownRandNum.Value = 4;
            htTextBoxPreFix.Text = "";
            htTextBoxSufFix.Text = "";
            htNumericUpDownStartNo.Value = 0;
            htNumericUpDownEndNo.Value = 0;
            htNumericUpDownNoLen.Value = 5;
            htTextBoxInvalidNo.Text = "";
            htTextBoxRemark.Text = "";

            //如果当前操作为添加
            if (this._WinStatus == WinStatus.ADD)
            {
                this.SetFrmImageTitle("添加付款凭证", null);

                // The key is generated here, so the record already has its SysID before Add is
                // called.
                this._model = new GLPayVoucherInfo();
                this._model.SysID = Guid.NewGuid();
                this._model.IsVerify = false;
                this._model.IsActive = true;

                if (_modelPayMode != null)
                {
                    htTextBoxPayMode.Text = _modelPayMode.PayModeName;
                }
             
                // The form is made visible before Focus is called, because a control that is not
                // yet visible cannot take focus.
                base.Show();
             
                htTextBoxPayVoucher.Focus();
                return;
            }

            //如果操作为修改
            if (this._WinStatus == WinStatus.EDIT)
            {
                this.SetFrmImageTitle("修改付款凭证",null);

                // If no record was supplied, the controls keep the reset defaults.
                if (_model != null)
                {
                   // This stays null if _listPayMode has no pay mode with the stored ID. Saving
                   // then asks for a pay mode to be chosen before it reads its fields.
                   _modelPayMode = _listPayMode.FirstOrDefault(a => a.SysID == _model.PayMode);
                   htTextBoxPayMode.Text = _model.PayModeName;
                   htTextBoxPayVoucher.Text = _model.PayVoucherName;
                   // These casts need StartDay, EndDay, StartNo and EndNo to be non-null. Each
                   // up-down box rejects values outside its range: amount 0–100000000, random
                   // length 0–10, numbers 0–10000000, number length 1–10.
                   htNumericUpDownMoneyValue.Value = _model.MoneyValue;
                   htDateTimePickerStartDay.Value = (DateTime)_model.StartDay;
                   htDateTimePickerEndDay.Value = (DateTime)_model.EndDay;
                   htNumericUpDownRandNum.Value = _model.RandNum;
                   htTextBoxPreFix.Text = _model.PreFix;
                   htTextBoxSufFix.Text = _model.SufFix;
                   htNumericUpDownStartNo.Value = (decimal)_model.StartNo;
                   htNumericUpDownEndNo.Value = (decimal)_model.EndNo;
                   htNumericUpDownNoLen.Value = _model.NoLen;
                   htTextBoxInvalidNo.Text = _model.InvalidNo;
                   htTextBoxRemark.Text = _model.Remark;
                }
                                  
                base.Show();
              
                htTextBoxPayVoucher.Focus();
                return;
            }
        }

        /// <summary>
        /// 浏览付款方式
        /// </summary>
        private void BrowPayMode()
        {
            // The picker receives the same pay mode list. Cancelling keeps the previous selection
            // and text unchanged.
            HTFrmBrowPayMode frm = new HTFrmBrowPayMode();
            frm._listModel = this._listPayMode;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelPayMode = frm._model;
                htTextBoxPayMode.Text = _modelPayMode.PayModeName;                 
            }
        }

        /// <summary>
        /// 检查保存
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            //消息标识
            string sMsg = "";

            //检查数据合法性 ///////////////////////////////////////////////////////////////
            //第一步，清空提示框信息
            WriteMsg("");
         
            //第二部。检查文本框是否有数据，没有数据，提示相关信息。
            if (this.htTextBoxPayVoucher.Text.Trim() == "")
            {
                // Each failed check returns before any field of _model is written, so the record
                // stays as it was loaded.
                sMsg = "付款凭证名称不能为空！";
                WriteMsg(sMsg);
                return false;
            }

            if (this.htTextBoxPayMode.Text.Trim() == "" || _modelPayMode == null)
            {
                sMsg = "付款方式不能为空！";
                WriteMsg(sMsg);
                return false;
            }
          

            //赋值操作

            //修改人信息
            this._model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            // ModifyDay and RowUDTime read DateTime.Now separately, so they can differ slightly.
            this._model.ModifyDay = DateTime.Now;
            this._model.RowUDTime = DateTime.Now;

            //数据
            _model.PayMode = _modelPayMode.SysID;
            // The pay mode's name, type and rate are copied onto the voucher along with its ID.
            _model.PayModeName = _modelPayMode.PayModeName;
            _model.PayModeType = _modelPayMode.PayModeType;
            _model.PayRate = _modelPayMode.PayRate;           
            _model.PayVoucherName = this.htTextBoxPayVoucher.Text;
            _model.MoneyValue = this.htNumericUpDownMoneyValue.Value;
            _model.StartDay = this.htDateTimePickerStartDay.Value;
            _model.EndDay = this.htDateTimePickerEndDay.Value;
            _model.PreFix = this.htTextBoxPreFix.Text;
            _model.SufFix = this.htTextBoxSufFix.Text;
            // Only the amount box shows decimal places, so these conversions receive whole
            // numbers. Every maximum fits in an Int32.
            _model.RandNum=Convert.ToInt32(this.htNumericUpDownRandNum.Value);
            _model.StartNo = Convert.ToInt32(this.htNumericUpDownStartNo.Value);
            _model.EndNo = Convert.ToInt32(this.htNumericUpDownEndNo.Value);
            _model.NoLen = Convert.ToInt32(this.htNumericUpDownNoLen.Value);
            _model.InvalidNo = this.htTextBoxInvalidNo.Text;         
            _model.Remark = this.htTextBoxRemark.Text;

            //单据状态 
            if (this._WinStatus == WinStatus.ADD)
            {
                //默认数据
                _model.RowStatus = Convert.ToInt32(HTRowStatus.NORMAL); //状态

                //基础信息
                this._model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
          
                //创建人
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                // RowStatus, Part and the creator fields are set only when adding, so an update
                // keeps the values already in _model.
                _model.CreateDay = DateTime.Now;
            }
            //保存到数据库 ＋＋＋＋＋＋
            try
            {               
                //添加
                if (this._WinStatus == WinStatus.ADD)
                {
                    _BLLModel.Add(this._model);               
                }
                //修改
                else if (this._WinStatus == WinStatus.EDIT)
                {
                    _BLLModel.Update(this._model);
                }
            }
            catch (Exception ex)
            {
                // By this point _model already holds the edited values. The exception text is
                // shown and the dialog stays open so the user can retry.
                sMsg = ex.Message;
                WriteMsg(sMsg);
                return false;
            }
            ///＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋＋
            return true;
        }
        #endregion
     
        #region 系统界面事件
        /// <summary>
        /// 加载事件
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // OK tells the caller of ShowDialog that the record was saved, so it can read
                // _model.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void htButtonNormalBrowPayMode_Click(object sender, EventArgs e)
        {
            BrowPayMode();
        }
        #endregion
    }
}
