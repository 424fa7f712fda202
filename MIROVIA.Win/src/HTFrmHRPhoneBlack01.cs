/*
 * Holds one record of the incoming-call blacklist named in its titles (phone, contact and remark)
 * in a dialog that either adds or edits it. On load, InitWin clears the three text boxes and,
 * according to _WinStatus, either builds a new model with a fresh Guid or copies the caller's
 * _model into the boxes. The save button runs SaveData, which requires a non-blank phone, stamps
 * audit fields and passes _model to the business layer's Add or Update. Only on success does the
 * dialog close with OK, so the caller can read _model. The browse button opens a recent-call list
 * and copies the chosen phone into the phone box.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 新增和编辑界面
    /// </summary>
    public partial class HTFrmHRPhoneBlack01 : HTBaseWinShow01
    {
        #region 自定义变量
        #region 输出变量
        public List<HRPhoneBlackInfo> _listModel;
        /// <summary>
        /// 返回的model对象
        /// </summary>
        public HRPhoneBlackInfo _model;
        #endregion

        #region 业务逻辑对象
        /// <summary>
        /// Selects both the setup path in InitWin and the Add or Update call in SaveData, so the
        /// caller must set it before the form loads.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.WinAdd;
        BLLHRPhoneBlack _BLLModel = BLLHRPhoneBlack.GetInstance();
        #endregion
        #endregion

        #region 基本方法
        public HTFrmHRPhoneBlack01()
        {
            InitializeComponent();

            // InitWin runs on Load, so _WinStatus and, for edits, _model must be assigned after
            // construction but before the form is shown.
            this.Load += HTFrm_Load;
            this.htButtonNormalSave.Click += htButtonNormalSave_Click;
            this.htButtonNormalBrowPhoneCall.Click += HtButtonNormalBrowPhoneCall_Click;
        }
        #endregion

        #region private方法
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            this.htTextBoxPhone.Text = "";
            this.htTextBoxLinkInfo.Text = "";

            this.htTextBoxRemark.Text = "";

            if (this._WinStatus == WinStatus.WinAdd)
            {// 添加
                this.SetFrmImageTitle("添加来电黑名单", null);
                // In add mode, any _model the caller assigned is replaced here, so a new record
                // always gets its own Guid key.
                _model = new HRPhoneBlackInfo();
                _model.SysID = Guid.NewGuid();
                this.Show();
                this.htTextBoxPhone.Focus();
            }
            else if (this._WinStatus == WinStatus.WinUpdate)
            { // 修改
                this.SetFrmImageTitle("修改来电黑名单", null);
                // With no model supplied, the boxes simply stay empty.
                if (_model != null)
                { //  将model的值 写到界面中
                    this.htTextBoxPhone.Text = _model.Phone;
                    this.htTextBoxLinkInfo.Text = _model.LinkInfo;

                    this.htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                this.htTextBoxPhone.Focus();
            }
        }
        /// <summary>
        /// 浏览来电监控
        /// </summary>
        private void BrowPhone()
        {
            var Model = BLLHRPhoneCall.GetInstance().GetModelList(20);
            HTFrmBrowHRPhoneCall Frm = new HTFrmBrowHRPhoneCall();
            Frm._listModel = Model;
            // The phone box changes only when the browse dialog returns OK, and the value comes
            // from that dialog's _model.
            if (Frm.ShowDialog() == DialogResult.OK)
            {
                this.htTextBoxPhone.Text = Frm._model.Phone;
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public Boolean SaveData()
        {
            String strErr = "";
            this.WriteMsg("", false);
            // Trim is used only for this check: "  " is rejected, but " 123 " is saved with its
            // spaces because the untrimmed Text is stored below.
            if (this.htTextBoxPhone.Text.Trim() == "")
            {
                strErr = "来电号码不能为空！";
                this.WriteMsg(strErr, false);
                return false;
            }
            _model.Computer = HTGlobalInfo.gsComputer;
            _model.ComputerIP = HTGlobalInfo.gsComputerIP;
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            //
            _model.Phone = this.htTextBoxPhone.Text;
            _model.LinkInfo = this.htTextBoxLinkInfo.Text;
            _model.Remark = this.htTextBoxRemark.Text;
            // Creator fields and row status are set only when adding, so an update keeps the
            // original creator values.
            if (this._WinStatus == WinStatus.WinAdd)
            { // 添加
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Used);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }
            // A failing Add or Update shows its message and returns false, which keeps the dialog
            // open for correction.
            try
            {
                if (this._WinStatus == WinStatus.WinAdd)
                { // 添加
                    _BLLModel.Add(_model);
                }
                else if (this._WinStatus == WinStatus.WinUpdate)
                { // 修改
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                this.WriteMsg(strErr, false);
                return false;
            }
            return true;
        }
        #endregion

        #region 事件处理
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // Setting OK before closing tells the ShowDialog caller that _model now holds the
                // saved values.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void HtButtonNormalBrowPhoneCall_Click(object sender, EventArgs e)
        {
            BrowPhone();
        }
        #endregion
    }
}
