/*
 * Edits a single WXResponseInfo record in either add or update mode, chosen by _WinStatus before
 * the form loads. On Load, InitWin clears the inputs and binds the three combo boxes to
 * description/value lists built from enums. In add mode it then creates a new model with a fresh
 * key; in update mode it copies the existing _model into the controls. The save button calls
 * SaveData, which checks any media ID against BLLWXMedia, copies the controls back into _model and
 * calls the BLL Add or Update. On success the form closes with DialogResult.OK.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 微信回复
    /// </summary>
    public partial class HTFrmWXResponse01 : HTBaseWinShow01
    {
        /// <summary>
        /// 数据
        /// </summary>
        public List<WXResponseInfo> _listModel;
        /// <summary>
        /// 数据源
        /// </summary>
        public WXResponseInfo _model;
        /// <summary>
        /// 窗口状态
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;
        /// <summary>
        /// 微信回复业务类
        /// </summary>
        private BLLWXResponse _BLLModel = BLLWXResponse.GetInstance();
        /// <summary>
        /// 微信媒体业务类
        /// </summary>
        private BLLWXMedia _BLLWXMedia = BLLWXMedia.GetInstance();

        #region "初始化"
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmWXResponse01()
        {
            // Handlers are attached here, but InitWin runs only on Load, so _WinStatus, _model and
            // _listModel can still be assigned after construction and before the form is shown.
            InitializeComponent();
            //
            this.Load += new System.EventHandler(HTFrm_Load);
            ///htButtonNormalSave
            htButtonNormalSave.Click += new System.EventHandler(htButtonNormalSave_Click);
            //
        }

        /// <summary>
        /// 初始窗口
        /// </summary>
        private void InitWin()
        {
            //
            htTextBoxWXName.Text = "";
            htTextBoxRequestText.Text = "";
            htTextBoxResponseText.Text = "";
            htTextBoxResponseMediaID.Text = "";
            htTextBoxRemark.Text = "";

            //
            List<DictionaryEntry> lstRequestType = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTWXRequestType));
            //
            htComboBoxRequestType.DisplayMember = "Key";
            // Each DictionaryEntry's Key is displayed, and its Value is what SelectedValue
            // returns. SaveData converts that Value to int, and the update branch maps stored
            // integers back onto the list through it.
            htComboBoxRequestType.ValueMember = "Value";
            htComboBoxRequestType.DataSource = lstRequestType;
            // DropDownList blocks typed text, so SelectedValue can only come from a bound entry.
            htComboBoxRequestType.DropDownStyle = ComboBoxStyle.DropDownList;
            //
            if (lstRequestType.Count > 0)
            {
                // Index 0 gives add mode a defined default. With an empty list nothing is
                // selected, and Convert.ToInt32 of the null SelectedValue in SaveData then yields
                // 0.
                htComboBoxRequestType.SelectedIndex = 0;
            }

            //
            List<DictionaryEntry> lstRequestTextType = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTWXRequestTextType));
            //
            htComboBoxRequestTextType.DisplayMember = "Key";
            htComboBoxRequestTextType.ValueMember = "Value";
            htComboBoxRequestTextType.DataSource = lstRequestTextType;
            htComboBoxRequestTextType.DropDownStyle = ComboBoxStyle.DropDownList;
            //
            if (lstRequestTextType.Count > 0)
            {
                htComboBoxRequestTextType.SelectedIndex = 0;
            }


            //
            List<DictionaryEntry> lstResponseType = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTWXResponseType));
            //
            htComboBoxResponseType.DisplayMember = "Key";
            htComboBoxResponseType.ValueMember = "Value";
            htComboBoxResponseType.DataSource = lstResponseType;
            htComboBoxResponseType.DropDownStyle = ComboBoxStyle.DropDownList;
            //
            if (lstResponseType.Count > 0)
            {
                htComboBoxResponseType.SelectedIndex = 0;
            }

            //
            if (_WinStatus == WinStatus.Add)
            {
                //
                SetFrmImageTitle("添加微信回复");
                //
                _model = new WXResponseInfo();
                // The key is assigned here so the new record has its SysID before Add. The
                // remaining creation fields are filled in SaveData.
                _model.SysID = Guid.NewGuid();

                //
                this.Show();
                // Focus only succeeds on a visible control, which is why Show is called first.
                htTextBoxRequestText.Focus();
            }
            else if (_WinStatus == WinStatus.Update)
            {
                SetFrmImageTitle("修改微信号");
                // A null _model leaves the cleared defaults in the controls.
                if (_model != null)
                {
                    // WXName is displayed here, but SaveData writes it back only in add mode, so
                    // editing it in update mode does not change the record.
                    htTextBoxWXName.Text = _model.WXName;
                    htComboBoxRequestType.SelectedValue = _model.RequestType;
                    htTextBoxRequestText.Text = _model.RequestText;
                    htComboBoxRequestTextType.SelectedValue = _model.RequestTextType;
                    htComboBoxResponseType.SelectedValue = _model.ResponseType;
                    htTextBoxResponseText.Text = _model.ResponseText;
                    htTextBoxResponseMediaID.Text = _model.ResponseMediaID;
                    htTextBoxRemark.Text = _model.Remark;
                }

                //
                this.Show();
                htTextBoxRequestText.Focus();
            }
        }
        #endregion

        #region "内部方法"
        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            //
            string strErr = "";
            //
            WriteMsg("");
            //
            if(htTextBoxResponseMediaID.Text.Trim()!="")
            {
                String strResponseMediaID=htTextBoxResponseMediaID.Text;
                // A non-blank media ID must match at least one media record. Otherwise the message
                // is shown and nothing is written.
                if (_BLLWXMedia.GetModelListByMediaID(strResponseMediaID).Count==0)
                {
                    strErr = "微信素材不存在！";
                    WriteMsg(strErr);
                    return false;
                }
            }

            //
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            // The audit fields are stamped on every save, in both modes.
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            //
            _model.RequestType = Convert.ToInt32(htComboBoxRequestType.SelectedValue);
            _model.RequestText = htTextBoxRequestText.Text;
            // A null SelectedValue converts to 0.
            _model.RequestTextType = Convert.ToInt32(htComboBoxRequestTextType.SelectedValue);
            _model.ResponseType = Convert.ToInt32(htComboBoxResponseType.SelectedValue);
            _model.ResponseText = htTextBoxResponseText.Text;
            _model.ResponseMediaID = htTextBoxResponseMediaID.Text;
            _model.Remark = htTextBoxRemark.Text;

            //
            if (_WinStatus == WinStatus.Add)
            {
                // Creation-only fields are set only in add mode, so an update keeps the stored
                // values.
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Enable);
                // The new record is placed after the existing ones. For example, with 5 items in
                // _listModel the new ShowIndex is 6. _listModel must be assigned before saving in
                // add mode.
                _model.ShowIndex = _listModel.Count + 1;
                // Guid.Parse throws FormatException when the global string is not a GUID. This
                // happens outside the try below, so that exception is not turned into a WriteMsg
                // message.
                _model.Service = Guid.Parse(HTGlobalInfo.gsWeiXinService);
                _model.WXName = htTextBoxWXName.Text;
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }

            //
            try
            {
                // BLL exceptions are caught and shown through WriteMsg. Returning false keeps the
                // form open so the input can be corrected.
                if (_WinStatus == WinStatus.Add)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.Update)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (System.Exception ex)
            {
                //
                strErr = ex.Message;
                WriteMsg(strErr);

                //
                return false;
            }

            //
            return true;
        }
        #endregion

        #region "响应事件"

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // Only a successful save sets OK and closes the form. On failure the form stays open
            // with the message shown.
            if (SaveData() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
