/*
 * Runs a cashier refund dialog. The caller sets the unpaid total and the pay-mode name before
 * showing it. The cashier presses Enter in the member or card box to look up a member, and every
 * successful lookup reloads the app list and rebuilds the app buttons. Picking an app sets how the
 * amount box behaves and resets the amount to the unpaid total. Save accepts only when an app is
 * chosen and the amount box is enabled, then copies the amount out with zero change and closes the
 * dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Controls;



namespace MIROVIA.Win
{
    /// <summary>
    /// 退款{收银}
    /// </summary>
    public class HTFrmRefundEmp : MIROVIA.Controls.HTBaseWinShow01
    {
        #region 组件

        private System.ComponentModel.IContainer components;
        private HTPanel htPanelEmp;
        private HTPanel htPanelBillBottom;
        private HTTextBox htTextBoxEmpRemark;
        private HTLabel htLabel5;
        private HTLabel htLabel9;
        private HTTextBox htTextBoxCardInfo;
        private HTLabel htLabel4;
        private HTTextBox htTextBoxEmpInfo;
        private HTLabel htLabel3;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel7;
        private HTLabel htLabel14;
        private HTLabel htLabel13;
        private HTNumericUpDown htNumericUpDownOutValue;
        private HTLabel htLabel2;
        private HTLabel htLabelCurrSysApp;
        private HTButtonNormal htButtonNormalClearCard;
        private HTButtonNormal htButtonNormalClearEmp;
        private HTButtonNormal htButtonNormalSaveEmpRemark;
        private HTButtonPanel htButtonPanelApp;
        #endregion 组件

        #region 变量

        /// <summary>
        /// Shared business objects behind the member lookup, the card lookup, the app list and
        /// SaveEmpRemark.
        /// </summary>
        private BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        private BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        private BLLMngApp _BLLApp = BLLMngApp.GetInstance();

        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();

        //应用数据
        private List<MngAppInfo> _listApp;

        //付款方式
        private string _strPayModeName = "";

        //应用
        private string _strAppSysID = "";
        //会员
        private string _strEmpSysID = "";
        //卡
        private string _strCardSysID = "";

        //未付
        private decimal _decUnPay;
        //要付
        private decimal _decPayValue;
        //找零
        private decimal _decCashValue;

        //备注
        private string _strRemark = "";
        #endregion 变量

        #region 属性

        /// <summary>
        /// 未付
        /// </summary>
        public decimal HTUnPay
        {
            // Read at Load as the amount box's cap and starting value, and read again on each app
            // switch as the reset value.
            get { return _decUnPay; }
            set { _decUnPay = value; }
        }

        /// <summary>
        /// 付款方式
        /// </summary>
        public string HTPayModeName
        {
            // Used only to build the window title at Load.
            get { return _strPayModeName; }
            set { _strPayModeName = value; }
        }

        /// <summary>
        /// 充值应用
        /// </summary>
        public string HTAppSysID
        {
            // Set by app button clicks. After OK it holds the selected app's ID, and while it is
            // empty SaveData and SaveEmpRemark do nothing.
            get { return _strAppSysID; }
            set { _strAppSysID = value; }
        }

        /// <summary>
        /// 充值会员
        /// </summary>
        public string HTEmpSysID
        {
            // Holds the Guid text of the member from the last successful lookup. SaveEmpRemark
            // parses it back into a Guid.
            get { return _strEmpSysID; }
            set { _strEmpSysID = value; }
        }

        /// <summary>
        /// 充值卡片
        /// </summary>
        public string HTCardSysID
        {
            // Set only after both the card check and the member check for that card succeed.
            get { return _strCardSysID; }
            set { _strCardSysID = value; }
        }

        /// <summary>
        /// 充值值
        /// </summary>
        public decimal HTPayValue
        {
            // Filled only by SaveData, from the amount box at the moment Save is pressed.
            get { return _decPayValue; }
            set { _decPayValue = value; }
        }

        /// <summary>
        /// 现金找零
        /// </summary>
        public decimal HTCashValue
        {
            // SaveData sets this to zero on every accepted save.
            get { return _decCashValue; }
            set { _decCashValue = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string HTRemark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        }
        #endregion 属性
        #region 构造函数
        /// <summary>
        /// Callers set HTUnPay and HTPayModeName before showing the form, and Load applies them.
        /// After DialogResult.OK, HTPayValue, HTCashValue and HTAppSysID hold the result.
        /// </summary>
        public HTFrmRefundEmp()
        {
            // Controls are created here, so this must come before the handler wiring below, which
            // dereferences them.
            InitializeComponent();
            // InitWin runs on Load rather than in the constructor, so properties assigned after
            // construction are used.
            this.Load += new EventHandler(HTFrm_Load);
            // The save button is not declared in this class and comes from the base form. Its
            // click closes the dialog only when SaveData returns true.
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            // App button clicks store the button's ID and then run ChgApp.
            this.htButtonPanelApp.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelApp_ItemClick);
            // Enter in the member box runs ChgEmp, and Enter in the card box runs ChgCard. Any
            // other key is ignored.
            this.htTextBoxEmpInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(htTextBoxEmpInfo_KeyDown);
            this.htTextBoxCardInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(htTextBoxCardInfo_KeyDown);
            this.htButtonNormalClearEmp.Click += new EventHandler(htButtonNormalClearEmp_Click);
            this.htButtonNormalClearCard.Click += new EventHandler(htButtonNormalClearCard_Click);
            this.htButtonNormalSaveEmpRemark.Click += new EventHandler(htButtonNormalSaveEmpRemark_Click);

        }
        #endregion 构造函数

        #region 方法

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitWin()
        {
            // The pay-mode name is prefixed to a fixed suffix. For example, a pay mode of "Cash"
            // gives "Cash 退款".
            this.SetFrmImageTitle(_strPayModeName + " 退款", null);

            // Maximum is set before Value, so the unpaid total is accepted and any later entry is
            // capped at the unpaid total.
            this.htNumericUpDownOutValue.Maximum = _decUnPay;
            // For example, with HTUnPay 120.50 the box starts at 120.50, and an entry of 150 comes
            // back as 120.50. The Minimum keeps the designer default of zero, so the amount stays
            // between 0 and the unpaid total.
            this.htNumericUpDownOutValue.Value  = _decUnPay;
            // The refund remark box starts empty each time the dialog loads.
            this.htTextBoxRemark.Text = "";

            this.htNumericUpDownOutValue.Focus();
        }

        private void htButtonPanelApp_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // HTSysID is the app SysID text that AddApp gave the button, so ChgApp can match it
            // against _listApp.
            _strAppSysID = e.ClickedItem.HTSysID;
            ChgApp();
        }

        /// <summary>
        /// Builds one button per entry of _listApp, in list order. _listApp must be loaded first,
        /// which ChgEmp does just before it calls this.
        /// </summary>
        public void FillDataApp()
        {
            // Old buttons are removed first, so repeated lookups do not duplicate apps.
            this.htButtonPanelApp.ClearButton();

            string strTitle = "";

            foreach (MngAppInfo model in _listApp)
            {
                strTitle = model.AppName;
                AddApp(model.SysID.ToString(), strTitle);
            }

            // The first app is preselected only when the list has entries.
            if (_listApp.Count > 0)
            {
                this.htButtonPanelApp.SelectButton(0);
            }
        }

        public void AddApp(string strSysID, string strAppName)
        {
            // The app's SysID text becomes the button ID, and an item click reads it back as the
            // selected app.
            this.htButtonPanelApp.AddButton(strSysID, strAppName);
        }

        /// <summary>
        /// 会员变化
        /// </summary>
        private bool ChgEmp()
        {
            // The old message and remark are cleared first, so a failed lookup does not leave the
            // previous member's remark showing.
            WriteMsg("", false);
            this.htTextBoxEmpRemark.Text = "";

            string strErrMsg = "";
            string strEmpInfo = this.htTextBoxEmpInfo.Text.Trim();
            // The trimmed box text is the lookup key, so surrounding spaces do not affect the
            // match.
            HREmpInfo modelEmp = _BLLEmp.GetModelByEmpInfo(strEmpInfo);

            try
            {
                // If the check throws, its message is shown, and the earlier member ID and app
                // list stay as they were.
                _BLLEmp.CheckEmpStatus(modelEmp);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                WriteMsg(strErrMsg, true);
                return false;
            }

            // The ID is stored only after the status check passes, so a rejected member never
            // replaces the stored one.
            _strEmpSysID = modelEmp.SysID.ToString();
            // The typed key is replaced by a display form of the member number, a dash and the
            // member type.
            this.htTextBoxEmpInfo.Text = modelEmp.EmpNoName + " -" + modelEmp.EmpTypeName;
            this.htTextBoxEmpRemark.Text = modelEmp.Remark;

            // The app list is reloaded and the buttons rebuilt on every successful member lookup.
            _listApp = _BLLApp.GetModelAll();
            FillDataApp();
            // True tells ChgCard that the member was accepted, so it may store the card ID.
            return true;
        }

        /// <summary>
        /// 卡变化
        /// </summary>
        private void ChgCard()
        {
            // Any earlier message is cleared before the card lookup.
            WriteMsg("", false);

            // Member fields are cleared first, so a failed card check leaves no stale member
            // shown.
            this.htTextBoxEmpInfo.Text = "";
            this.htTextBoxEmpRemark.Text = "";

            string strErrMsg = "";
            string strCardInfo = this.htTextBoxCardInfo.Text.Trim();
            HREmpCardInfo modelCard = _BLLEmpCard.GetModelByCardInfo(strCardInfo,false);

            try
            {
                _BLLEmpCard.CheckCardStatus(modelCard);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                WriteMsg(strErrMsg, true);
                return;
            }

            // The card box shows the card's display number and type in place of what was typed.
            this.htTextBoxCardInfo.Text = modelCard.CardShowNo + " -" + modelCard.CardTypeName;
            // The card's member number goes through the member lookup, so the member status check
            // also applies to card entry.
            this.htTextBoxEmpInfo.Text = modelCard.EmpNo ;


            // The card ID is stored only when the member check succeeds; otherwise the earlier
            // member stays.
            if (!ChgEmp())
            {
                return;
            }
            _strCardSysID = modelCard.SysID.ToString();
        }

        /// <summary>
        /// 应用变化
        /// </summary>
        private void ChgApp()
        { 
            //当前应用
          MngAppInfo modelApp = _listApp.FirstOrDefault(a => a.SysID.ToString().ToUpper() == _strAppSysID.ToUpper());
          // The button SysID is compared with the Guid text in upper case on both sides. An
          // unknown ID leaves the label and the amount untouched.
          if (modelApp == null) { return; }

          // The selected app's name is shown above the amount box.
          this.htLabelCurrSysApp.Text = modelApp.AppName;

          // An AppType outside these three keeps the Enabled state and DecimalPlaces left by the
          // previously selected app.
          if (modelApp.AppType == Convert.ToInt32(HTAppType.Comsume) ) 
          {
              this.htNumericUpDownOutValue.Enabled = true;
              // Apps of type Comsume take amounts with two decimals, for example 35.50.
              this.htNumericUpDownOutValue.DecimalPlaces = 2;
          }
          else if (modelApp.AppType == Convert.ToInt32(HTAppType.Times))
          {
              this.htNumericUpDownOutValue.Enabled = true;
              // Apps of type Times take whole numbers only.
              this.htNumericUpDownOutValue.DecimalPlaces = 0;
          }
          else if (modelApp.AppType == Convert.ToInt32(HTAppType.Period))
          {
              // SaveData treats a disabled box as a time-limited service and refuses it.
              this.htNumericUpDownOutValue.Enabled = false;
          }
          // Every app switch resets the amount to the full unpaid total, so any amount typed for
          // the previous app is discarded.
          this.htNumericUpDownOutValue.Value = _decUnPay;
            
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string strErrMsg = "";


            // With no app chosen, nothing is accepted and no message is shown.
            if (_strAppSysID == "")
            {
                return false;
            }

            // The Enabled state set in ChgApp is the only sign of a time-limited service here.
            if (this.htNumericUpDownOutValue.Enabled == false)
            {
                // The message is shown with the non-error flag, and the dialog stays open.
                strErrMsg = "期限卡，不可充值!";
                // The message goes through WriteMsg with false, the same flag used for the success
                // message in SaveEmpRemark.
                WriteMsg(strErrMsg, false);
                return false;
            }

            // For example, with an unpaid total of 80 and the box lowered to 50, HTPayValue
            // becomes 50 and HTCashValue becomes 0.
            _decPayValue = this.htNumericUpDownOutValue.Value;


            // A refund never gives change, so the cash value is always zero here.
            _decCashValue = 0;

            // True lets the save click set DialogResult.OK and close the dialog.
            return true;
        }

        /// <summary>
        /// 保存会员备注
        /// </summary>
        private void SaveEmpRemark()
        {
            // This is skipped until an app has been chosen.
            if (_strAppSysID == "")
            {
                return ;
            }

            //保存会员备注
            string strErrMsg = "";
            // The remark text is saved as typed, without trimming, and may be empty.
            string strRemark = this.htTextBoxEmpRemark.Text;

            try
            {
                // Guid.Parse sits inside the try, so a missing or malformed member ID shows up as
                // the error message instead of escaping as an exception.
                _BLLEmp.SaveRemark(Guid.Parse(_strEmpSysID), strRemark);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                WriteMsg(strErrMsg, true);
                return ;
            }

            // Success is reported through the same message area that shows errors, with the
            // non-error flag.
            strErrMsg = "保存成功！";
            WriteMsg(strErrMsg, false);
        }
        #endregion 方法

        #region 事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // InitWin runs here so that it sees the properties the caller set after construction.
            InitWin();
        }

        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when SaveData accepts the input; otherwise it stays
            // open.
            if (SaveData())
            {
                // DialogResult is set before Close, so the caller of ShowDialog receives OK and
                // can read HTPayValue, HTCashValue and HTAppSysID.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        private void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // ChgEmp's result is not used here, because ChgEmp reports failures itself through
                // WriteMsg.
                ChgEmp();
            }
        }

        private void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A card lookup clears the member box and, if the card passes, also runs the
                // member lookup.
                ChgCard();
            }

        }

        private void htButtonNormalSaveEmpRemark_Click(object sender, EventArgs e)
        {
            // SaveEmpRemark saves the remark box for the stored member, not for whatever is typed
            // in the member box.
            SaveEmpRemark();
        }

        private void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Only the text is cleared. The stored member, card and app IDs stay until the next
            // successful lookup.
            this.htTextBoxEmpInfo.Text = "";
            // Focus returns to the member box so a new key can be typed and entered right away.
            this.htTextBoxEmpInfo.Focus();
        }

        private void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            // Only the text is cleared. The stored card ID stays until the next successful lookup.
            this.htTextBoxCardInfo.Text = "";
            // Focus returns to the card box so another card can be entered right away.
            this.htTextBoxCardInfo.Focus();
        }
        #endregion 事件

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            // Components in the container are disposed only on an explicit Dispose call, not when
            // Dispose is called with disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's Dispose runs in both cases.
            base.Dispose(disposing);
        }
        #endregion 释放资源

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmRefundEmp));
            this.htPanelEmp = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalClearCard = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalClearEmp = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalSaveEmpRemark = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxEmpRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanelBillBottom = new MIROVIA.Controls.HTPanel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownOutValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabelCurrSysApp = new MIROVIA.Controls.HTLabel();
            this.htButtonPanelApp = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelEmp.SuspendLayout();
            this.htPanelBillBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutValue)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htButtonNormalClearCard);
            this.htPanelEmp.Controls.Add(this.htButtonNormalClearEmp);
            this.htPanelEmp.Controls.Add(this.htButtonNormalSaveEmpRemark);
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpRemark);
            this.htPanelEmp.Controls.Add(this.htLabel5);
            this.htPanelEmp.Controls.Add(this.htLabel9);
            this.htPanelEmp.Controls.Add(this.htTextBoxCardInfo);
            this.htPanelEmp.Controls.Add(this.htLabel4);
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanelEmp.Controls.Add(this.htLabel3);
            this.htPanelEmp.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelEmp.HTBGAlpha = ((byte)(0));
            this.htPanelEmp.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTFrameWidth = 3;
            this.htPanelEmp.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelEmp.HTShowFrame = false;
            this.htPanelEmp.Location = new System.Drawing.Point(2, 51);
            this.htPanelEmp.Name = "htPanelEmp";
            this.htPanelEmp.Size = new System.Drawing.Size(350, 389);
            this.htPanelEmp.TabIndex = 13;
            // 
            // htButtonNormalClearCard
            // 
            this.htButtonNormalClearCard.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearCard.HTAlphaMouse = 100;
            this.htButtonNormalClearCard.HTAlphaNormal = 0;
            this.htButtonNormalClearCard.HTAlphaSelect = 0;
            this.htButtonNormalClearCard.HTAlphaSelectMouse = 0;
            this.htButtonNormalClearCard.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearCard.HTColorMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorNormal = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorSelect = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorSelectMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearCard.HTImage")));
            this.htButtonNormalClearCard.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearCard.HTShowFrame = true;
            this.htButtonNormalClearCard.HTShowImage = true;
            this.htButtonNormalClearCard.HTShowSelect = false;
            this.htButtonNormalClearCard.HTShowText = false;
            this.htButtonNormalClearCard.HTSysID = "";
            this.htButtonNormalClearCard.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonNormalClearCard.HTTextDiffImage = 5;
            this.htButtonNormalClearCard.Location = new System.Drawing.Point(299, 61);
            this.htButtonNormalClearCard.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearCard.Name = "htButtonNormalClearCard";
            this.htButtonNormalClearCard.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearCard.TabIndex = 90;
            this.htButtonNormalClearCard.Text = "保存备注";
            // 
            // htButtonNormalClearEmp
            // 
            this.htButtonNormalClearEmp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearEmp.HTAlphaMouse = 100;
            this.htButtonNormalClearEmp.HTAlphaNormal = 0;
            this.htButtonNormalClearEmp.HTAlphaSelect = 0;
            this.htButtonNormalClearEmp.HTAlphaSelectMouse = 0;
            this.htButtonNormalClearEmp.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearEmp.HTColorMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorNormal = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorSelect = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorSelectMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearEmp.HTImage")));
            this.htButtonNormalClearEmp.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearEmp.HTShowFrame = true;
            this.htButtonNormalClearEmp.HTShowImage = true;
            this.htButtonNormalClearEmp.HTShowSelect = false;
            this.htButtonNormalClearEmp.HTShowText = false;
            this.htButtonNormalClearEmp.HTSysID = "";
            this.htButtonNormalClearEmp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonNormalClearEmp.HTTextDiffImage = 5;
            this.htButtonNormalClearEmp.Location = new System.Drawing.Point(299, 16);
            this.htButtonNormalClearEmp.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearEmp.Name = "htButtonNormalClearEmp";
            this.htButtonNormalClearEmp.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearEmp.TabIndex = 89;
            this.htButtonNormalClearEmp.Text = "保存备注";
            // 
            // htButtonNormalSaveEmpRemark
            // 
            this.htButtonNormalSaveEmpRemark.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSaveEmpRemark.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSaveEmpRemark.HTAlphaMouse = 140;
            this.htButtonNormalSaveEmpRemark.HTAlphaNormal = 180;
            this.htButtonNormalSaveEmpRemark.HTAlphaSelect = 48;
            this.htButtonNormalSaveEmpRemark.HTAlphaSelectMouse = 80;
            this.htButtonNormalSaveEmpRemark.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSaveEmpRemark.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSaveEmpRemark.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSaveEmpRemark.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSaveEmpRemark.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSaveEmpRemark.HTImage = null;
            this.htButtonNormalSaveEmpRemark.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSaveEmpRemark.HTShowFrame = true;
            this.htButtonNormalSaveEmpRemark.HTShowImage = true;
            this.htButtonNormalSaveEmpRemark.HTShowSelect = false;
            this.htButtonNormalSaveEmpRemark.HTShowText = true;
            this.htButtonNormalSaveEmpRemark.HTSysID = "";
            this.htButtonNormalSaveEmpRemark.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonNormalSaveEmpRemark.HTTextDiffImage = 5;
            this.htButtonNormalSaveEmpRemark.Location = new System.Drawing.Point(212, 112);
            this.htButtonNormalSaveEmpRemark.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSaveEmpRemark.Name = "htButtonNormalSaveEmpRemark";
            this.htButtonNormalSaveEmpRemark.Size = new System.Drawing.Size(94, 27);
            this.htButtonNormalSaveEmpRemark.TabIndex = 83;
            this.htButtonNormalSaveEmpRemark.Text = "保存备注";
            // 
            // htTextBoxEmpRemark
            // 
            this.htTextBoxEmpRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpRemark.Location = new System.Drawing.Point(25, 155);
            this.htTextBoxEmpRemark.Multiline = true;
            this.htTextBoxEmpRemark.Name = "htTextBoxEmpRemark";
            this.htTextBoxEmpRemark.Size = new System.Drawing.Size(281, 105);
            this.htTextBoxEmpRemark.TabIndex = 80;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(21, 115);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 81;
            this.htLabel5.Text = "会员备注";
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel9.Location = new System.Drawing.Point(349, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(1, 389);
            this.htLabel9.TabIndex = 77;
            // 
            // htTextBoxCardInfo
            // 
            this.htTextBoxCardInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardInfo.Location = new System.Drawing.Point(75, 59);
            this.htTextBoxCardInfo.Name = "htTextBoxCardInfo";
            this.htTextBoxCardInfo.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxCardInfo.TabIndex = 18;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(19, 64);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 19;
            this.htLabel4.Text = "卡片";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(75, 14);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxEmpInfo.TabIndex = 16;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(19, 19);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 17;
            this.htLabel3.Text = "会员";
            // 
            // htPanelBillBottom
            // 
            this.htPanelBillBottom.AutoScroll = true;
            this.htPanelBillBottom.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBillBottom.Controls.Add(this.htTextBoxRemark);
            this.htPanelBillBottom.Controls.Add(this.htLabel7);
            this.htPanelBillBottom.Controls.Add(this.htLabel14);
            this.htPanelBillBottom.Controls.Add(this.htLabel13);
            this.htPanelBillBottom.Controls.Add(this.htNumericUpDownOutValue);
            this.htPanelBillBottom.Controls.Add(this.htLabel2);
            this.htPanelBillBottom.Controls.Add(this.htLabelCurrSysApp);
            this.htPanelBillBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelBillBottom.HTBGAlpha = ((byte)(0));
            this.htPanelBillBottom.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBillBottom.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBillBottom.HTFrameWidth = 3;
            this.htPanelBillBottom.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBillBottom.HTShowFrame = false;
            this.htPanelBillBottom.Location = new System.Drawing.Point(352, 228);
            this.htPanelBillBottom.Name = "htPanelBillBottom";
            this.htPanelBillBottom.Size = new System.Drawing.Size(484, 212);
            this.htPanelBillBottom.TabIndex = 14;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(172, 140);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(281, 57);
            this.htTextBoxRemark.TabIndex = 152;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(103, 140);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 153;
            this.htLabel7.Text = "备注";
            // 
            // htLabel14
            // 
            this.htLabel14.BackColor = System.Drawing.Color.Black;
            this.htLabel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(0, 211);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(484, 1);
            this.htLabel14.TabIndex = 19;
            // 
            // htLabel13
            // 
            this.htLabel13.BackColor = System.Drawing.Color.Black;
            this.htLabel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(0, 0);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(484, 1);
            this.htLabel13.TabIndex = 18;
            // 
            // htNumericUpDownOutValue
            // 
            this.htNumericUpDownOutValue.DecimalPlaces = 2;
            this.htNumericUpDownOutValue.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownOutValue.Location = new System.Drawing.Point(172, 75);
            this.htNumericUpDownOutValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownOutValue.Name = "htNumericUpDownOutValue";
            this.htNumericUpDownOutValue.Size = new System.Drawing.Size(186, 44);
            this.htNumericUpDownOutValue.TabIndex = 14;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(103, 87);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 13;
            this.htLabel2.Text = "充值";
            // 
            // htLabelCurrSysApp
            // 
            this.htLabelCurrSysApp.AutoSize = true;
            this.htLabelCurrSysApp.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCurrSysApp.Location = new System.Drawing.Point(27, 26);
            this.htLabelCurrSysApp.Name = "htLabelCurrSysApp";
            this.htLabelCurrSysApp.Size = new System.Drawing.Size(147, 33);
            this.htLabelCurrSysApp.TabIndex = 20;
            this.htLabelCurrSysApp.Text = "系统应用";
            // 
            // htButtonPanelApp
            // 
            this.htButtonPanelApp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelApp.CurrButton = null;
            this.htButtonPanelApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelApp.HTButtonAlphaMouse = 64;
            this.htButtonPanelApp.HTButtonAlphaNormal = 32;
            this.htButtonPanelApp.HTButtonAlphaSelect = 100;
            this.htButtonPanelApp.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelApp.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelApp.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonColorSelect = System.Drawing.Color.Plum;
            this.htButtonPanelApp.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonDiff = 10;
            this.htButtonPanelApp.HTButtonImage = null;
            this.htButtonPanelApp.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelApp.HTButtonShowFrame = true;
            this.htButtonPanelApp.HTButtonShowImage = true;
            this.htButtonPanelApp.HTButtonShowSelect = true;
            this.htButtonPanelApp.HTButtonShowText = true;
            this.htButtonPanelApp.HTButtonSize = new System.Drawing.Size(120, 60);
            this.htButtonPanelApp.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.BottomCenter;
            this.htButtonPanelApp.HTButtonTextDiffImage = 10;
            this.htButtonPanelApp.HTViewArr = true;
            this.htButtonPanelApp.HTViewRow = true;
            this.htButtonPanelApp.HTViewSingle = false;
            this.htButtonPanelApp.Location = new System.Drawing.Point(352, 51);
            this.htButtonPanelApp.Name = "htButtonPanelApp";
            this.htButtonPanelApp.Size = new System.Drawing.Size(484, 177);
            this.htButtonPanelApp.TabIndex = 142;
            // 
            // HTFrmRefundEmp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(838, 496);
            this.Controls.Add(this.htButtonPanelApp);
            this.Controls.Add(this.htPanelBillBottom);
            this.Controls.Add(this.htPanelEmp);
            this.Name = "HTFrmRefundEmp";
            this.Controls.SetChildIndex(this.htPanelEmp, 0);
            this.Controls.SetChildIndex(this.htPanelBillBottom, 0);
            this.Controls.SetChildIndex(this.htButtonPanelApp, 0);
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanelBillBottom.ResumeLayout(false);
            this.htPanelBillBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
