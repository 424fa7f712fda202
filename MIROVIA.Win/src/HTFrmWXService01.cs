/*
 * Edit form for one WXServiceInfo record, used both to add and to modify. The caller sets
 * _WinStatus, and _model or _listModel, before showing it. Load runs InitWin, which clears every
 * field and then either creates a fresh model or copies the given one into the controls. The save
 * button calls SaveData, which checks the required fields, copies the controls back into _model,
 * stamps audit fields and calls Add or Update on the business layer. On success the form closes
 * with DialogResult.OK; on any failure the message goes to WriteMsg and the form stays open.
 */
using MIROVIA.BLL;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmWXService01 : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Read only in add mode, where its Count sets the new record's ShowIndex (three existing
        /// rows give 4), so the caller must assign it before saving.
        /// </summary>
        public List<WXServiceInfo> _listModel = null;//选中对象
        /// <summary>
        /// The record being edited: supplied by the caller for modify, replaced by a new instance
        /// in add mode.
        /// </summary>
        public WXServiceInfo _model = null;

        #region "属性和变量"

        /// <summary>
        /// 当前窗体状态
        /// </summary>
        public WinStatus _WinStatus = WinStatus.WinAdd;

        private BLLWXService _BLLModel = MIROVIA.BLL.BLLWXService.GetInstance();
        #endregion

        #region "构造函数"
        public HTFrmWXService01()
        {
            InitializeComponent();
            //订阅窗体事件
            this.Load += new System.EventHandler(this.HTFrm_Load);
            //订阅按钮事件
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // Keeps the AES key box usable only while encryption mode is ticked.
            this.htCheckBoxIsAES.CheckedChanged += HtCheckBoxIsAES_CheckedChanged;
        }

        private void HtCheckBoxIsAES_CheckedChanged(object sender, EventArgs e)
        {
            this.htTextBoxAESKey.Enabled = this.htCheckBoxIsAES.Checked;
        }
        #endregion

        #region "窗体初始方法"
        private void InitWin()
        {
            this.htTextBoxWXNo.Text = "";
            this.htTextBoxWXID.Text = "";
            this.htTextBoxWXName.Text = "";
            this.htTextBoxAppID.Text = "";
            this.htTextBoxAppSecret.Text = "";
            this.htTextBoxToken.Text = "";
            this.htTextBoxMerchantNo.Text = "";
            this.htTextBoxApiKey.Text = "";
            this.htTextBoxURL.Text = "";
            this.htTextBoxAESKey.Text = "";
            // Unchecking an already unchecked box raises no CheckedChanged, so the next line
            // disables the key box directly.
            this.htCheckBoxIsAES.Checked = false;
            this.htTextBoxAESKey.Enabled = false;
            this.htTextBoxRemark.Text = "";
            //状态 
            if (_WinStatus == WinStatus.WinAdd)
            {
                base.SetFrmImageTitle("添加微信号", null);
                _model = new WXServiceInfo();
                // The key is assigned when the form opens, so it already exists when Add is
                // called.
                _model.SysID = Guid.NewGuid(); ;
                this.Show();
                this.htTextBoxWXNo.Focus();
                return;
            }
            if (_WinStatus == WinStatus.WinModi)
            {
                base.SetFrmImageTitle("修改微信号", null);
                // With no model supplied, the fields stay cleared.
                if (_model != null)
                {
                    this.htTextBoxWXID.Text = _model.WXID;
                    this.htTextBoxWXNo.Text = _model.WXNo;
                    this.htTextBoxWXName.Text = _model.WXName;
                    this.htTextBoxAppID.Text = _model.AppID;
                    this.htTextBoxAppSecret.Text = _model.AppSecret;
                    this.htTextBoxToken.Text = _model.Token;
                    this.htTextBoxMerchantNo.Text = _model.MerchantNo;
                    this.htTextBoxApiKey.Text = _model.ApiKey;
                    this.htTextBoxURL.Text = _model.URL;
                    this.htTextBoxAESKey.Text = _model.AESKey;
                    // Setting true raises CheckedChanged, which re-enables the AES key box
                    // disabled above.
                    this.htCheckBoxIsAES.Checked = _model.IsAES;
                    this.htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                this.htTextBoxWXNo.Focus();
            }

        }

        #endregion

        #region "保存"
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>布尔值</returns>
        public bool SaveData()
        {
            string strMsg = "";
            base.WriteMsg("", false);
            // Only these six fields are required; merchant number, key, URL, AES key and remark
            // may be blank. Trim is used only for this check, and the values saved below keep
            // their spaces.
            if (this.htTextBoxWXID.Text.Trim() == ""
                || this.htTextBoxWXNo.Text.Trim() == ""
                || this.htTextBoxWXName.Text.Trim() == ""
                || this.htTextBoxAppID.Text.Trim() == ""
                || this.htTextBoxAppSecret.Text.Trim() == ""
                || this.htTextBoxToken.Text.Trim() == "")
            {
                strMsg = "微信参数都不能为空！";
                base.WriteMsg(strMsg, false);
                return false;
            }
            // Modifier and time stamps are written in both add and modify modes.
            _model.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            _model.WXID = this.htTextBoxWXID.Text;
            _model.WXNo = this.htTextBoxWXNo.Text;
            _model.WXName = this.htTextBoxWXName.Text;
            _model.AppID = this.htTextBoxAppID.Text;
            _model.AppSecret = this.htTextBoxAppSecret.Text;
            _model.Token = this.htTextBoxToken.Text;
            _model.MerchantNo = this.htTextBoxMerchantNo.Text;
            _model.ApiKey = this.htTextBoxApiKey.Text;
            _model.URL = this.htTextBoxURL.Text;
            _model.AESKey = this.htTextBoxAESKey.Text;
            _model.IsAES = this.htCheckBoxIsAES.Checked;
            _model.Remark = this.htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.WinAdd)
            {
                // Fields set only for new rows: active row status, next display position, inactive
                // by default, and the current part and creator.
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Active);
                _model.ShowIndex = _listModel.Count + 1;
                _model.IsActive = false;
                // Guid.Parse throws if gsPartSysID is not a GUID string, and this line runs before
                // the try block.
                _model.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                _model.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }
            try
            {
                //BLLBase方式提交
                if (_WinStatus == WinStatus.WinAdd)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.WinModi)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception err)
            {
                // _model keeps the edited values, so saving again resends them.
                strMsg = err.Message;
                base.WriteMsg(strMsg, false);
                return false;
            }
            return true;
        }

        #endregion

        #region "订阅窗体事件"
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }
        #endregion

        #region "订阅按钮事件"
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // When SaveData fails the form stays open, so the user can correct the input.
            if (SaveData())
            {
                //刷新数据
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
