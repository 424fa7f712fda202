/*
 * Dialog that adds or edits one card type record. Before showing it, the caller sets _WinStatus,
 * supplies _model in Edit mode and _listModel in Add mode. On Load, InitWin clears the inputs and
 * either creates a new model with a fresh SysID or copies the existing model into the fields. The
 * save button runs SaveData, which validates the name, writes the field values and audit stamps
 * into _model, and calls the BLL Add or Update. On success the dialog closes with DialogResult.OK;
 * on failure the message goes to WriteMsg and the form stays open.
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
    public partial class HTFrmHRCardType01 : HTBaseWinShow01
    {
        /// <summary>
        /// Used only in Add mode, to place the new record after the existing ones; for example, 3
        /// existing types give ShowIndex 4.
        /// </summary>
        public List<HRCardTypeInfo> _listModel = null;
        public MIROVIA.Model.WinStatus _WinStatus = MIROVIA.Model.WinStatus.Add;
        /// <summary>
        /// In Edit mode the caller supplies this record, and SaveData writes into it in place, so
        /// the caller's reference sees the edited values.
        /// </summary>
        public MIROVIA.Model.HRCardTypeInfo _model = null;

        MIROVIA.BLL.BLLHRCardType _BLLModel = MIROVIA.BLL.BLLHRCardType.GetInstance();

        public HTFrmHRCardType01()
        {
            InitializeComponent();

            //窗体自身的事件
            this.Load += new EventHandler(HTFrm_Load);

            //按钮事件
            htButtonNormalSave.Click += htButtonNormalSave_Click;
        }

        private void InitWin()
        {
            htTextBoxCardTypeName.Text = "";
            // Fields are reset first, so Add starts blank and Edit with no model also shows
            // blanks.
            htNumericUpDownInDeposit.Value = 0;
            htNumericUpDownOutDeposit.Value = 0;
            htTextBoxRemark.Text = "";

            if (this._WinStatus == WinStatus.Add)
            {
                SetFrmImageTitle("添加卡片类型", null);

                this._model = new HRCardTypeInfo();
                // A new key is generated on every Load in Add mode.
                this._model.SysID = Guid.NewGuid();
                this.Show();
                htTextBoxCardTypeName.Focus();
            }
            else if (_WinStatus == WinStatus.Edit)
            {
                SetFrmImageTitle("修改卡片类型", null);

                if (this._model != null)
                {
                    htTextBoxCardTypeName.Text = _model.CardTypeName;
                    htNumericUpDownInDeposit.Value = _model.InDeposit;
                    htNumericUpDownOutDeposit.Value = _model.OutDeposit;
                    htTextBoxRemark.Text = _model.Remark;

                }
                this.Show();
                htTextBoxCardTypeName.Focus();
            }
        }

        public bool SaveData()
        {
            string strPrompt = "";
            WriteMsg("", false);

            #region
            // A name made only of whitespace is rejected, but the untrimmed text is what gets
            // stored.
            if (htTextBoxCardTypeName.Text.Trim() == "")
            {
                strPrompt = "卡片类型名称不能为空！";
                WriteMsg(strPrompt, false);
                return false;
            }
            #endregion

            // Modify stamps are set on both add and edit; create stamps and row status are set
            // only for a new record.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = System.DateTime.Now;
            _model.RowUDTime = System.DateTime.Now;

            this._model.CardTypeName = this.htTextBoxCardTypeName.Text;
            this._model.InDeposit = this.htNumericUpDownInDeposit.Value;
            this._model.OutDeposit = this.htNumericUpDownOutDeposit.Value;
            this._model.Remark = this.htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = (int)HTRowStatus.Normal;
                _model.ShowIndex = _listModel.Count + 1;

                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = System.DateTime.Now;
            }

            // BLL exceptions become a message and a false result; by then _model already holds the
            // new field values.
            try
            {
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
                strPrompt = ex.Message;
                WriteMsg(strPrompt, false);
                return false;
            }
            return true;
        }

        #region [窗体]

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        #endregion

        #region [按钮事件]

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion
    }

}
